/*
 * Handles the reply to an earlier request and, on success, starts a combat on the server and waits
 * for the combat system to report how it began. An error reply goes straight to the caller's
 * __return callback as Result.Error with the same message. On success, the progress object is kept
 * in the shared one-element progressObj array and the borrowed units are reduced to their IDs. A
 * CombatStart request is then dispatched, and a filtered wait is set up on the combat system's
 * signaler. The filter and the continuation share a one-element combatEvent array: the filter
 * stores the accepted event there and the continuation branches on it.
 */
using ui;
using model.component.player;
using controller.gamemode.ftue;
using model.system.@event;
using model.entity;
using model.component;
using model.component.mission;
using model.system;
using utils;
using ngui;
using haxe.ds;
using haxe.root;

namespace controller.gamemode {
	public class RootGameMode_gotoCombat_192__Fun : haxe.lang.Function {
		
		
		public RootGameMode_gotoCombat_192__Fun(string worldLocationID, haxe.root.Array<object> selectedUnitIDs, utils.IProgressObject[] progressObj, string missionID, model.Faction faction, model.CombatType combatType, haxe.root.Array<object> borrowUnits, int __temp_seed99, haxe.lang.Function __return) : base(1, 0) {
			this.worldLocationID = worldLocationID;
			this.selectedUnitIDs = selectedUnitIDs;
			this.progressObj = progressObj;
			this.missionID = missionID;
			this.faction = faction;
			this.combatType = combatType;
			this.borrowUnits = borrowUnits;
			this.__temp_seed99 = __temp_seed99;
			this.__return = __return;
		}
		
		
		public string worldLocationID;
		
		public haxe.root.Array<object> selectedUnitIDs;
		
		/// <summary>
		/// One-element array shared by reference with the continuation built below, so the progress
		/// stored at index 0 here is the one later handed to gotoCombatGameMode.
		/// </summary>
		public utils.IProgressObject[] progressObj;
		
		public string missionID;
		
		public model.Faction faction;
		
		public model.CombatType combatType;
		
		public haxe.root.Array<object> borrowUnits;
		
		/// <summary>
		/// Passed unchanged as the last argument of the CombatStart request.
		/// </summary>
		public int __temp_seed99;
		
		/// <summary>
		/// Caller's completion callback; it gets Result.Error here on a failed reply, otherwise the
		/// final outcome through the later continuations.
		/// </summary>
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			model.Result dispatchRet = ((model.Result) (__fn_dyn1) );
			// Index 0 is the error case with a message in params[0]; index 1 is success with the
			// progress object in params[0].
			switch (dispatchRet.index) {
				case 0:
				{
					string gotoUnitsErr = haxe.lang.Runtime.toString(dispatchRet.@params[0]);
					__return.__hx_invoke1_o(0, model.Result.Error(gotoUnitsErr));
					
					break;
				}
				
				
				case 1:
				{
					utils.IProgressObject progress = ((utils.IProgressObject) (dispatchRet.@params[0]) );
					this.progressObj[0] = progress;
					ActivityIndicator.hide();
					RootGameMode_gotoCombat_201__Fun_1 getBorrowUnitID = null;
					if (RootGameMode_gotoCombat_201__Fun_1.__hx_current == null) {
						RootGameMode_gotoCombat_201__Fun_1.__hx_current = new RootGameMode_gotoCombat_201__Fun_1();
					}
					getBorrowUnitID = RootGameMode_gotoCombat_201__Fun_1.__hx_current;
					// Turns each borrowed unit into its id with the cached mapper instance, so the
					// request carries plain IDs; an empty borrowUnits list gives an empty ID list.
					haxe.root.Array<object> borrowUnitIDs = this.borrowUnits.map<object>(getBorrowUnitID);
					model.network.ServerRequest startRequest = model.network.ServerRequest.CombatStart(((string) (this.missionID) ), ((string) (this.worldLocationID) ), ((model.CombatType) (this.combatType) ), ((haxe.root.Array<object>) (this.selectedUnitIDs) ), ((haxe.root.Array<object>) (borrowUnitIDs) ), ((int) (this.__temp_seed99) ));
					model.network.ServerDispatcher serverDispatcher4 = null;
					if (model.network.ServerDispatcher.m_instance == null) {
						model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
					}
					serverDispatcher4 = model.network.ServerDispatcher.m_instance;
					// The dispatch result is not read here; the combat outcome is taken from the
					// combat system's signal registered next.
					serverDispatcher4.dispatch(startRequest, default(haxe.lang.Null<bool>));
					// Empty slot created before both closures so that the filter and the
					// continuation hold the same array; the continuation reads index 0 and needs
					// the filter to have filled it first.
					model.system.@event.CombatEvent[] combatEvent = new global::model.system.@event.CombatEvent[]{default(model.system.@event.CombatEvent)};
					model.system.CombatSystem combatSystem32 = null;
					if (model.system.CombatSystem.m_instance == null) {
						model.system.CombatSystem.m_instance = new model.system.CombatSystem();
					}
					combatSystem32 = model.system.CombatSystem.m_instance;
					ClientAsyncOps.waitForSignalFiltered<object>(combatSystem32.signaler, new RootGameMode_gotoCombat_207__Fun_4(combatEvent), new RootGameMode_gotoCombat_207__Fun_3(this.worldLocationID, this.selectedUnitIDs, this.progressObj, this.faction, this.combatType, combatEvent, this.borrowUnits, __return));
					break;
				}
				
				
			}
			
			return default(object);
		}
		
		
	}
}
