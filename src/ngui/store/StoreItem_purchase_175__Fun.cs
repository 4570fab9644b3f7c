/*
 * Callback that hides the activity indicator, refreshes bank, store cards and packs in that order,
 * then passes the first reward to onPurchaseCompleted. A failed refresh reports an Error through
 * __return and stops the chain.
 */
using haxe.lang;
using model;
using model.system;
namespace ngui.store{
	public class StoreItem_purchase_175__Fun : Function{
		public RewardsReturn[] rewards1;
		
		public StoreItem _g;
		
		public Function __return;
		
		public    StoreItem_purchase_175__Fun(RewardsReturn[] rewards1, StoreItem _g, Function __return) : base(0, 0){
			this.rewards1 = rewards1;
			this._g = _g;
			this.__return = __return;
		}
		
		public override   object __hx_invoke0_o(){
			ui.ActivityIndicator.hide();
			if (!this.succeeded(this._g.m_storeTab.updateBank()))
			{
				return null;
			}
			
			if (!this.succeeded(this._g.m_storeTab.updateStoreCards()))
			{
				return null;
			}
			
			if (!this.succeeded(this._g.m_storeTab.updatePacks()))
			{
				return null;
			}
			
			// rewards1 needs at least one entry.
			this._g.onPurchaseCompleted(this.rewards1[0], new StoreItem_purchase_201__Fun(this.__return));
			return null;
		}
		
		private   bool succeeded(model.Result result){
			if (result.index == 0)
			{
				string error = Runtime.toString(result.@params[0]);
				this.__return.__hx_invoke1_o(0.0, model.Result.Error(error));
				return false;
			}
			
			// Index 0 is reported as an error, while any index other than 0 or 1 stops the chain
			// silently.
			return result.index == 1;
		}
		
	}
}


#line default
