/*
 * Filter for PVPSystem signal events while a PVP season completes. Only an event with index 0 is
 * handled. Its parameters are two RewardsReturn values, an integer and an array of packs, and they
 * feed a PVPSeasonRewards popup built with the mode's faction and the captured league. The popup
 * is shown modally through the shared PopupManager and the method returns true. Any other index
 * returns false.
 */
using System;
using haxe.lang;
namespace controller.gamemode{
	[System.Serializable]
	public class WorldMapGameMode_completePVPSeason_562__Fun_0 : global::haxe.lang.Function{
		public    WorldMapGameMode_completePVPSeason_562__Fun_0(string league, global::controller.gamemode.WorldMapGameMode _g1) : base(1, 0){
			this.league = league;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1){
			// The event comes in the dynamic argument; the float slot is used only when that
			// argument is the runtime's undefined marker.
			global::model.system.@event.PVPEvent evt = ((global::model.system.@event.PVPEvent) (global::haxe.lang.Runtime.undefined == __fn_dyn1 ? ((global::haxe.lang.Runtime.undefined == null ? default(global::model.system.@event.PVPEvent) : ((global::model.system.@event.PVPEvent) ((object) __fn_float1)))) : ((global::model.system.@event.PVPEvent) (__fn_dyn1))) );
			
			switch (evt.index){
				case 0:
				{
					global::model.system.RewardsReturn returnObj = ((global::model.system.RewardsReturn) (evt.@params[0]) );
					
					global::model.system.RewardsReturn pickObj = ((global::model.system.RewardsReturn) (evt.@params[1]) );
					
					int score = ((int) (global::haxe.lang.Runtime.toInt(evt.@params[2])) );
					
					global::haxe.root.Array<object> packs = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (evt.@params[3]) ))) );
					
					// The activity indicator is hidden before the popup is shown, so the two are
					// not on screen together.
					global::ui.ActivityIndicator.hide();
					global::ngui.PVPSeasonRewards obj = new global::ngui.PVPSeasonRewards(this._g1.m_faction, this.league, returnObj, pickObj, packs);
					
					// When the popup closes, its result is routed to ErrorGameMode.onResult
					// through this Closure.
					global::haxe.lang.Function @event = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					
					global::ngui.PopupManager _g2 = default(global::ngui.PopupManager);
					// PopupManager is created on first use if no shared instance exists yet.
					if (global::ngui.PopupManager.s_instance == null){
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					_g2 = global::ngui.PopupManager.s_instance;
					
					_g2.showModal(obj, default(global::haxe.lang.Null<bool>), @event);
					// The boolean return is this filter's verdict: true only for the handled index
					// 0, false otherwise.
					return true;
				}
				
				
			}
			
			return false;
		}
		
		
		public   string league;
		
		public   global::controller.gamemode.WorldMapGameMode _g1;
		
	}
}
