using haxe.lang;
using haxe.root;
namespace model.system {
	/// <summary>
	/// Buys store entries. An entry priced in an in-game currency is paid from the owner's
	/// inventory (the guild's for a Guild store, the player's otherwise) and its rewards are granted
	/// here; an entry sold through an app store goes to the purchase service, and the server grants
	/// its rewards later through a PurchaseComplete event on the signaler.
	/// </summary>
	public class StoreSystem : global::model.system.System, global::continuation.Async, global::haxe.lang.IHxObject {
		
		public StoreSystem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public StoreSystem() {
			global::model.system.StoreSystem.__hx_ctor_model_system_StoreSystem(this);
		}
		
		
		/// <summary>
		/// The signaler is created here with this system as its owner; instances built through the
		/// EmptyObject constructor skip this and have no signaler.
		/// </summary>
		public static void __hx_ctor_model_system_StoreSystem(global::model.system.StoreSystem __temp_me994) {
			{
				global::hsl.DirectSignaler<object> _this = new global::hsl.DirectSignaler<object>(((object) (__temp_me994) ), default(global::haxe.lang.Null<bool>));
				__temp_me994.signaler = _this;
			}
		}
		
		
		/// <summary>
		/// Clears the shared instance so the next access builds a fresh system with a new signaler
		/// and no listeners.
		/// </summary>
		public static void reset() {
			global::model.system.StoreSystem.m_instance = default(global::model.system.StoreSystem);
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::model.system.StoreSystem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::model.system.StoreSystem();
		}
		
		
		/// <summary>
		/// Shared instance; other code creates it on first use and reset clears it.
		/// </summary>
		public static global::model.system.StoreSystem m_instance;
		
		/// <summary>
		/// Carries StoreEvent.PurchaseComplete for purchases made here and for those the server
		/// reports.
		/// </summary>
		public global::hsl.Signaler<object> signaler;
		
		/// <summary>
		/// Looks up the StoreComponent of a store entry singleton.
		/// </summary>
		public virtual global::model.Result getStoreComponent(string storeEntryID) {
			return global::model.entity.ModelEntity.getSingletonComponent<object>(storeEntryID, default(object), typeof(global::model.component.store.StoreComponent));
		}
		
		
		/// <summary>
		/// The inventory that pays for an entry: the guild's for a Guild store, the player's
		/// otherwise.
		/// </summary>
		public virtual global::model.system.InventoryOwner getInventoryOwner(global::model.component.store.StoreComponent storeComponent) {
			return ( (storeComponent.store == global::model.component.store.StoreType.Guild) ? (global::model.system.InventoryOwner.Guild) : (global::model.system.InventoryOwner.Player) );
		}
		
		
		/// <summary>
		/// The price of an entry in its cost item: costAmount scaled by both multipliers and cut
		/// to an int, the same sum buy removes.
		/// </summary>
		public virtual int getTotalCost(global::model.component.store.StoreComponent storeComponent, double amountMult, double costMult) {
			return ((int) (( storeComponent.costAmount * ( amountMult * costMult ) )) );
		}
		
		
		/// <summary>
		/// Success(true) when the player meets the entry's requirements and can pay for it: through
		/// the given app store when one is given, otherwise with the cost item in the paying
		/// inventory. Success(false) when not; Error when the entry or an amount can't be read.
		/// </summary>
		public virtual global::model.Result canBuy(string storeEntryID, global::haxe.lang.Null<double> amountMult, global::haxe.lang.Null<double> costMult, global::model.component.store.AppStoreType store) {
			double _amountMult = ( (! (amountMult.hasValue)) ? (((double) (1.0) )) : ((amountMult).@value) );
			double _costMult = ( (! (costMult.hasValue)) ? (((double) (1.0) )) : ((costMult).@value) );
			global::model.Result componentResult = this.getStoreComponent(storeEntryID);
			if (( componentResult.index == 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(componentResult.@params[0]));
			}
			
			global::model.component.store.StoreComponent storeComponent = ((global::model.component.store.StoreComponent) (componentResult.@params[0]) );
			if (( global::model.system.RequirementSystem.m_instance == null )) {
				global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
			}
			
			global::model.Result requirementResult = global::model.system.RequirementSystem.m_instance.check(storeComponent.requirements);
			if (( requirementResult.index == 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(requirementResult.@params[0]));
			}
			
			if (( ((global::model.system.RequirementCheck) (requirementResult.@params[0]) ).index != 0 )) {
				return global::model.Result.Success(false);
			}
			
			if (( store != null )) {
				global::model.Result productIDResult = storeComponent.getProductID(store);
				if (( productIDResult.index == 0 )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(productIDResult.@params[0]));
				}
				
				global::model.service.purchase.IPurchaseService purchaseService = ((global::model.service.purchase.IPurchaseService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.purchase.IPurchaseService))) );
				return global::model.Result.Success(purchaseService.canPurchase(global::haxe.lang.Runtime.toString(productIDResult.@params[0])));
			}
			
			if (( storeComponent.costItemID == null )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Store entry ", storeEntryID), " has no cost item and no app store was given"));
			}
			
			int totalCost = this.getTotalCost(storeComponent, _amountMult, _costMult);
			if (( global::model.system.InventorySystem.m_instance == null )) {
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			global::model.Result amountResult = global::model.system.InventorySystem.m_instance.getAmountByTemplateID(storeComponent.costItemID, this.getInventoryOwner(storeComponent));
			if (( amountResult.index == 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(amountResult.@params[0]));
			}
			
			return global::model.Result.Success(( global::haxe.lang.Runtime.toInt(amountResult.@params[0]) >= totalCost ));
		}
		
		
		/// <summary>
		/// Buys one store entry, amountMult times, at costMult times its price. With an app store
		/// the purchase goes to the purchase service and answers Success(true) once its receipt is
		/// sent to the server, Success(false) when the player cancels. Otherwise the price is taken
		/// from the paying inventory and the rewards are granted (see StoreSystem_buy_214__Fun and
		/// the steps after it); that path answers Success(false) when the entry can't be bought.
		/// </summary>
		public virtual void buy(string storeEntryID, global::haxe.lang.Null<double> amountMult, global::haxe.lang.Null<double> costMult, global::model.component.store.AppStoreType store, global::haxe.lang.Null<bool> shouldUpdatePlayer, global::haxe.lang.Function __return) {
			global::haxe.lang.Null<double> __temp_amountMult995 = ( (! (amountMult.hasValue)) ? (new global::haxe.lang.Null<double>(1.0, true)) : (amountMult) );
			global::haxe.lang.Null<double> __temp_costMult996 = ( (! (costMult.hasValue)) ? (new global::haxe.lang.Null<double>(1.0, true)) : (costMult) );
			global::haxe.lang.Null<bool> __temp_shouldUpdatePlayer997 = ( (! (shouldUpdatePlayer.hasValue)) ? (new global::haxe.lang.Null<bool>(false, true)) : (shouldUpdatePlayer) );
			global::model.Result componentResult = this.getStoreComponent(storeEntryID);
			if (( componentResult.index == 0 )) {
				__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(componentResult.@params[0])));
				return;
			}
			
			global::model.component.store.StoreComponent storeComponent = ((global::model.component.store.StoreComponent) (componentResult.@params[0]) );
			if (( store != null )) {
				global::model.Result canBuyResult = this.canBuy(storeEntryID, __temp_amountMult995, __temp_costMult996, store);
				if (( canBuyResult.index == 0 )) {
					__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(canBuyResult.@params[0])));
					return;
				}
				
				if (! (global::haxe.lang.Runtime.toBool(canBuyResult.@params[0])) ) {
					__return.__hx_invoke1_o(0.0, global::model.Result.Success(false));
					return;
				}
				
				string productID = global::haxe.lang.Runtime.toString(storeComponent.getProductID(store).@params[0]);
				global::model.service.purchase.IPurchaseService purchaseService = ((global::model.service.purchase.IPurchaseService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.purchase.IPurchaseService))) );
				purchaseService.purchase(productID, new global::model.system.StoreSystem_buy_purchased__Fun(__return));
				return;
			}
			
			// The first step takes the entry entity as a Result, as it is handed on by a lookup.
			new global::model.system.StoreSystem_buy_214__Fun(storeEntryID, storeComponent, store, this.getInventoryOwner(storeComponent), this, __temp_shouldUpdatePlayer997, __temp_costMult996, __temp_amountMult995, __return).__hx_invoke1_o(0.0, global::model.Result.Success(storeComponent.entity));
		}
		
		
		/// <summary>
		/// Generates and gives the entry's rewards (scaled by amountMult) to the paying inventory,
		/// then announces PurchaseComplete on the signaler and answers Success(rewards).
		/// </summary>
		public virtual void giveStoreReward(global::model.component.store.StoreComponent storeComponent, global::haxe.lang.Null<double> amountMult, global::haxe.lang.Function __return) {
			global::model.system.RewardsReturn[] rewards = new global::model.system.RewardsReturn[]{default(global::model.system.RewardsReturn)};
			if (( global::model.system.TreasureSystem.m_instance == null )) {
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			global::model.system.TreasureSystem.m_instance.give(storeComponent.rewardsOrTreasureIDs, amountMult, default(global::utils.RNG), this.getInventoryOwner(storeComponent), new global::model.system.StoreSystem_giveStoreReward_288__Fun(storeComponent.entity.templateID, rewards, this, __return));
		}
		
		
		/// <summary>
		/// The item entities an entry gives (its fixed rewards, worked out the way the store shows
		/// them before a purchase) that pass filter, a function of an entity answering a Bool; a
		/// null filter passes every item. The order is the order of the rewards.
		/// </summary>
		public virtual global::model.Result findRewards(global::model.component.store.StoreComponent storeComponent, global::haxe.lang.Function filter) {
			if (( global::model.system.TreasureSystem.m_instance == null )) {
				global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
			}
			
			global::model.Result rewardsResult = global::model.system.TreasureSystem.m_instance.getDeterministicRewards(storeComponent.rewardsOrTreasureIDs, new global::haxe.lang.Null<double>(1.0, true));
			if (( rewardsResult.index == 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(rewardsResult.@params[0]));
			}
			
			global::haxe.root.Array<object> entries = ((global::model.system.RewardsReturn) (rewardsResult.@params[0]) ).items;
			global::haxe.root.Array<object> found = new global::haxe.root.Array<object>(new object[]{});
			int i = 0;
			while (( i < entries.length )) {
				global::model.entity.ModelEntity item = ((global::model.system.RewardsReturnItemEntry) (entries[i]) ).item;
				i = ( i + 1 );
				if (( ( filter == null ) || global::haxe.lang.Runtime.toBool(filter.__hx_invoke1_o(0.0, item)) )) {
					found.push(item);
				}
				
			}
			
			return global::model.Result.Success(found);
		}
		
		
		/// <summary>
		/// Prices a list of { storeEntryID, amountMultiplier, costMultiplier } entries that all cost
		/// the same currency: Success(RequiredCurrency) with the total price as originalAmount and
		/// the part of it the player's inventory lacks as requiredAmount (0 when it is all there).
		/// </summary>
		public virtual global::model.Result getRequiredCurrencyToBuy(global::haxe.root.Array<object> entries) {
			string currencyID = null;
			int total = 0;
			global::model.system.InventoryOwner owner = global::model.system.InventoryOwner.Player;
			int i = 0;
			while (( i < entries.length )) {
				object entry = entries[i];
				i = ( i + 1 );
				string storeEntryID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(entry, "storeEntryID", 355793644, true));
				double amountMultiplier = global::haxe.lang.Runtime.getField_f(entry, "amountMultiplier", 1331084153, true);
				double costMultiplier = global::haxe.lang.Runtime.getField_f(entry, "costMultiplier", 1829661742, true);
				global::model.Result componentResult = this.getStoreComponent(storeEntryID);
				if (( componentResult.index == 0 )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(componentResult.@params[0]));
				}
				
				global::model.component.store.StoreComponent storeComponent = ((global::model.component.store.StoreComponent) (componentResult.@params[0]) );
				if (( storeComponent.costItemID == null )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Store entry ", storeEntryID), " has no cost item"));
				}
				
				if (( ( currencyID != null ) && ( currencyID != storeComponent.costItemID ) )) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Store entries cost different currencies: ", currencyID), " and "), storeComponent.costItemID));
				}
				
				currencyID = storeComponent.costItemID;
				owner = this.getInventoryOwner(storeComponent);
				total = ( total + this.getTotalCost(storeComponent, amountMultiplier, costMultiplier) );
			}
			
			if (( currencyID == null )) {
				return global::model.Result.Success(new global::model.system.RequiredCurrency(null, 0, 0));
			}
			
			if (( global::model.system.InventorySystem.m_instance == null )) {
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			global::model.Result amountResult = global::model.system.InventorySystem.m_instance.getAmountByTemplateID(currencyID, owner);
			if (( amountResult.index == 0 )) {
				return global::model.Result.Error(global::haxe.lang.Runtime.toString(amountResult.@params[0]));
			}
			
			int have = global::haxe.lang.Runtime.toInt(amountResult.@params[0]);
			int required = ( (have >= total) ? (0) : (( total - have )) );
			return global::model.Result.Success(new global::model.system.RequiredCurrency(currencyID, required, total));
		}
		
		
	}
	
	
	/// <summary>
	/// Answer of the purchase service for an app-store buy. A purchase without a receipt was
	/// cancelled and answers Success(false); a receipt goes to the server to be verified, which
	/// grants the rewards through a PurchaseComplete event, and answers Success(true).
	/// </summary>
	public class StoreSystem_buy_purchased__Fun : global::haxe.lang.Function {
		
		public StoreSystem_buy_purchased__Fun(global::haxe.lang.Function __return) : base(1, 0) {
			this.__return = __return;
		}
		
		
		public global::haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result purchaseResult = ( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1) )) );
			switch (purchaseResult.index) {
				case 0:
				{
					this.__return.__hx_invoke1_o(0.0, global::model.Result.Error(global::haxe.lang.Runtime.toString(purchaseResult.@params[0])));
					break;
				}
				
				
				case 1:
				{
					global::model.service.purchase.StoreReceipt receipt = ((global::model.service.purchase.StoreReceipt) (purchaseResult.@params[0]) );
					if (( receipt == null )) {
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(false));
					}
					else {
						global::model.network.ServerDispatcher.get_instance().dispatch(global::model.network.ServerRequest.VerifyReceipt(receipt), new global::haxe.lang.Null<bool>(false, true));
						this.__return.__hx_invoke1_o(0.0, global::model.Result.Success(true));
					}
					
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
	
	
}
