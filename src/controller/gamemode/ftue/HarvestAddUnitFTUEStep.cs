/*
 * Runs a non-interruptible first-time-user step that leads the player to assign units on the
 * harvest tab. start records the player's faction and subscribes onHarvestEvent and
 * onGameModeEvent to the HarvestSystem and GameModeController signalers. A mode-entered event
 * reruns update, and harvest event index 3 advances the step. update advances at once when the
 * player owns 7 or fewer unit items. On the harvest tab it also advances if either of the first
 * two harvestables has a unit set, otherwise it forces ForceAddUnit1. On other tabs it forces the
 * harvest tab and adds a tooltip. end unsubscribes and resets HUD and tab states to Default.
 */
using System;
using haxe.lang;
using haxe.root;

namespace controller.gamemode.ftue{
	/// <summary>
	/// Derives from MetaFTUEStep and overrides start, end and createTabMode; advanceFTUE, used to
	/// finish the step, is inherited.
	/// </summary>
	public class HarvestAddUnitFTUEStep : MetaFTUEStep {
		/// <summary>
		/// Sets the class-wide isInterruptible flag to false once, when the type is first used.
		/// </summary>
		static HarvestAddUnitFTUEStep() {
			global::controller.gamemode.ftue.HarvestAddUnitFTUEStep.isInterruptible = false;
		}
		
		
		/// <summary>
		/// Constructs without running setup; __hx_createEmpty uses it when the runtime fills fields
		/// itself.
		/// </summary>
		public HarvestAddUnitFTUEStep(global::haxe.lang.EmptyObject empty)
			: base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal construction path; delegates to the static initialiser.
		/// </summary>
		public HarvestAddUnitFTUEStep() {
			unchecked {
			#line 12 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::controller.gamemode.ftue.HarvestAddUnitFTUEStep.__hx_ctor_controller_gamemode_ftue_HarvestAddUnitFTUEStep(((global::controller.gamemode.ftue.HarvestAddUnitFTUEStep) (this) ));
			}
		}
		
		
		/// <summary>
		/// There is nothing to initialise; m_faction stays at its default until start reads the
		/// player's faction.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_ftue_HarvestAddUnitFTUEStep(global::controller.gamemode.ftue.HarvestAddUnitFTUEStep __temp_me125) {
		}
		
		
		/// <summary>
		/// Factory for the dynamic runtime that skips initialisation through the empty constructor.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
			#line 12 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			return new global::controller.gamemode.ftue.HarvestAddUnitFTUEStep(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Factory for the dynamic runtime; the argument array is ignored.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
			#line 12 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			return new global::controller.gamemode.ftue.HarvestAddUnitFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Shared by every instance; the static constructor sets it to false.
		/// </summary>
		public static bool isInterruptible;
		
		/// <summary>
		/// Player faction captured in start. update uses it to pick the Human or Zombie tooltip
		/// text and passes it to the talking-head tooltip.
		/// </summary>
		public global::model.Faction m_faction;
		
		/// <summary>
		/// Begins the step. base start runs first, then the faction lookup, then the two
		/// subscriptions. If either call before the subscriptions fails, its error is returned and
		/// no handler is bound.
		/// </summary>
		public override global::model.Result start() {
			unchecked {
			#line 35 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 35 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				// base.start must succeed; its error message is re-wrapped and returned unchanged.
				global::model.Result _g = base.start();
				
				#line 35 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				// Index 0 is the Error case carrying a message and index 1 is Success; every
				// Result in this class is read this way.
				switch (_g.index) {
					case 0:
					{
						#line 38 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						string x = Runtime.toString(_g.@params[0]);
						
						#line 38 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 36 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.Nothing _g0 = ((global::model.Nothing) (_g.@params[0]) );
					}
					
					break;
				}
			}
			
			#line 42 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			
			#line 42 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::model.system.PlayerSystem.m_instance == default(object) )) {
				#line 42 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			#line 42 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			playerSystem = global::model.system.PlayerSystem.m_instance;
			
			#line 43 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 43 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				// PlayerSystem is a lazily created singleton; getFaction returns the faction
				// inside a Result.
				global::model.Result _g = playerSystem.getFaction();
				
				#line 43 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				switch (_g.index) {
					case 0:
					{
						#line 46 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						string x = Runtime.toString(_g.@params[0]);
						
						#line 46 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 44 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// The boxed faction is converted to an int and then cast, since Faction is
						// an integer-backed enum.
						global::model.Faction value = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(_g.@params[0])) );
						
						#line 47 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						this.m_faction = value;
						#line 44 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						break;
					}
				}
			}
			
			#line 49 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			Function handler = default(global::haxe.lang.Closure);
			
			#line 49 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// The closure pairs this instance with onHarvestEvent; 969786800 is the key
			// __hx_getField and __hx_invokeField map to that method.
			handler = new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onHarvestEvent"), ((int) (969786800) ));
			
			#line 50 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.system.HarvestSystem harvestSystem = default(global::model.system.HarvestSystem);
			
			#line 50 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::model.system.HarvestSystem.m_instance == default(object) )) {
				#line 50 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
			}
			
			#line 50 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			harvestSystem = global::model.system.HarvestSystem.m_instance;
			
			#line 51 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// From here on, HarvestSystem signals reach onHarvestEvent until end unbinds it.
			harvestSystem.signaler.bind(handler);
			
			#line 53 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			Function handler1 = default(global::haxe.lang.Closure);
			
			#line 53 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// Second handler, keyed 644907718 as in the dispatch switches, for mode changes.
			handler1 = new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onGameModeEvent"), ((int) (644907718) ));
			
			#line 54 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
			
			#line 54 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
				#line 54 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			#line 54 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			controller = global::controller.gamemode.GameModeController.s_instance;
			
			#line 55 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// After this bind, entering a mode reruns update through onGameModeEvent.
			controller.signaler.bind(handler1);
			
			#line 57 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Tears the step down after the base end succeeds. It unbinds both handlers, resets the
		/// metagame HUD to Default if a MetaGameMode is active, and resets the harvest tab's FTUE
		/// state to Default if tab index 4 is the current tab.
		/// </summary>
		public override global::model.Result end() {
			unchecked {
			#line 60 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 60 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				// If the base teardown fails, its error is returned before any handler is unbound.
				global::model.Result _g = base.end();
				
				#line 60 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				switch (_g.index) {
					case 0:
					{
						#line 63 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						string x = Runtime.toString(_g.@params[0]);
						
						#line 63 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 61 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.Nothing _g0 = ((global::model.Nothing) (_g.@params[0]) );
					}
					
					break;
				}
			}
			
			#line 68 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			Function handler = default(global::haxe.lang.Closure);
			
			#line 68 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// A new closure with the same target, name and key as the one bound in start is handed
			// to unbind.
			handler = new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onHarvestEvent"), ((int) (969786800) ));
			
			#line 69 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.system.HarvestSystem harvestSystem = default(global::model.system.HarvestSystem);
			
			#line 69 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::model.system.HarvestSystem.m_instance == default(object) )) {
				#line 69 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::model.system.HarvestSystem.m_instance = new global::model.system.HarvestSystem();
			}
			
			#line 69 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			harvestSystem = global::model.system.HarvestSystem.m_instance;
			
			#line 70 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// After this, harvest events no longer reach onHarvestEvent.
			harvestSystem.signaler.unbind(handler);
			
			#line 72 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			Function handler1 = default(global::haxe.lang.Closure);
			
			#line 72 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			handler1 = new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onGameModeEvent"), ((int) (644907718) ));
			
			#line 73 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
			
			#line 73 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
				#line 73 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			#line 73 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			controller = global::controller.gamemode.GameModeController.s_instance;
			
			#line 74 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// After this, mode changes no longer reach onGameModeEvent.
			controller.signaler.unbind(handler1);
			
			#line 76 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::System.Type metaGameModeType = typeof(global::controller.gamemode.MetaGameMode);
			
			#line 77 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::controller.gamemode.GameModeController metaModeController = default(global::controller.gamemode.GameModeController);
			
			#line 77 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
				#line 77 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			#line 77 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			metaModeController = global::controller.gamemode.GameModeController.s_instance;
			
			#line 78 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// Asks the controller for the current mode of type MetaGameMode; the result may be
			// null, for example when no metagame mode is active.
			object metaGameMode = metaModeController.getCurrentModeOfType<object>(metaGameModeType);
			
			#line 79 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::controller.gamemode.MetaGameMode mgm = ((global::controller.gamemode.MetaGameMode) (metaGameMode) );
			
			#line 80 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// Without a MetaGameMode there is no HUD to reset, so this part is skipped.
			if (( mgm != default(object) )) {
				#line 81 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				{
					#line 81 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					// Puts the HUD back to Default, undoing the ForceSelectTab state update may
					// have set; an error is returned.
					global::model.Result _g = mgm.hud.setHUDState(global::ngui.MetagameHUDState.Default);
					
					#line 81 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					switch (_g.index) {
						case 0:
						{
							#line 84 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							string x = Runtime.toString(_g.@params[0]);
							
							#line 84 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							return global::model.Result.Error(((string) (x) ));
						}
						
						
						case 1:
						{
							#line 82 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							global::model.Nothing _g2 = ((global::model.Nothing) (_g.@params[0]) );
							
							#line 85 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							bool _g3 = false;
							
							#line 85 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							if (! ((_g3)) ) {
								#line 82 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								break;
							}
						}
						
						break;
					}
				}
			}
			
			#line 89 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// Looks up the active tab mode so a harvest tab left in an FTUE state can be reset.
			global::System.Type gameModeType = typeof(global::controller.gamemode.MetaTabGameMode<object>);
			
			#line 90 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::controller.gamemode.GameModeController tabModeController = default(global::controller.gamemode.GameModeController);
			
			#line 90 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
				#line 90 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			#line 90 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			tabModeController = global::controller.gamemode.GameModeController.s_instance;
			
			#line 91 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// May be null when no tab mode is current.
			object gameMode = tabModeController.getCurrentModeOfType<object>(gameModeType);
			
			#line 92 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::controller.gamemode.MetaTabGameMode tgm = ((global::controller.gamemode.MetaTabGameMode) (gameMode) );
			
			#line 93 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// tabIndex is read by name through Runtime.getField_f and cast to int. Only index 4 is
			// reset here, because that is the tab whose tabUI update casts to HarvestTab.
			if ((( tgm != default(object) ) && ( ((int) (global::haxe.lang.Runtime.getField_f(tgm, "tabIndex", 750328957, true)) ) == 4 ))) {
				#line 94 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				// tabUI is read dynamically and cast to HarvestTab, which holds for tab index 4.
				global::ngui.HarvestTab tab = ((global::ngui.HarvestTab) (global::haxe.lang.Runtime.getField(tgm, "tabUI", 182690793, true)) );
				
				#line 95 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				{
					#line 95 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					// Clears any ForceAddUnit1 state update set; an error is returned.
					global::model.Result _g1 = tab.setFTUEStepState(global::ngui.HarvestTabFTUEStepState.Default);
					
					#line 95 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					switch (_g1.index) {
						case 0:
						{
							#line 98 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							string x1 = Runtime.toString(_g1.@params[0]);
							
							#line 98 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							return global::model.Result.Error(((string) (x1) ));
						}
						
						
						case 1:
						{
							#line 96 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							global::model.Nothing _g21 = ((global::model.Nothing) (_g1.@params[0]) );
							
							#line 99 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							bool _g31 = false;
							
							#line 99 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							if (! ((_g31)) ) {
								#line 96 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								break;
							}
						}
						
						break;
					}
				}
			}
			
			#line 102 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reacts to mode-controller signals. Only event index 1, which carries the entered
		/// GameMode, reruns update. The mode itself is not used, since update queries the
		/// controller directly.
		/// </summary>
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event) {
			unchecked {
			#line 106 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			int _g_index = ((global::controller.gamemode.GameModeEvent) (@event) ).index;
			
			#line 111 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.Result _g;
			
			#line 114 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 110 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				if (( _g_index == 1 )) {
					#line 110 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					global::controller.gamemode.GameMode enteredMode = ((global::controller.gamemode.GameMode) (@event.@params[0]) );
					
					#line 112 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					// The handler returns void, so update's result is only inspected here; in both
					// branches the switch simply ends.
					_g = this.update();
					
					#line 112 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					switch (_g.index) {
						case 0:
						{
							#line 115 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							string errorMessage = Runtime.toString(_g.@params[0]);
							
							#line 115 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							break;
						}
						
						
						case 1:
						{
							#line 113 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							global::model.Nothing _g1 = ((global::model.Nothing) (_g.@params[0]) );
							
							#line 113 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							break;
						}
					}
				}
			}
			}
		}
		
		
		/// <summary>
		/// Reacts to harvest-system signals. Event index 3 finishes the step; any other index is
		/// ignored.
		/// </summary>
		public virtual void onHarvestEvent(global::model.system.@event.HarvestEvent @event) {
			unchecked {
			#line 121 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			int _g_index = ((global::model.system.@event.HarvestEvent) (@event) ).index;
			
			#line 125 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 120 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				if (( _g_index == 3 )) {
					#line 122 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					// advanceFTUE is inherited; end is not called here.
					this.advanceFTUE();
				}
			}
			}
		}
		
		
		/// <summary>
		/// Tells whether any unit slot of a harvestable entity holds a unit ID, as Success carrying
		/// a bool. A null entity gives Error("missing harvestable"). update calls it for the first
		/// two harvestables.
		/// </summary>
		public virtual global::model.Result hasUnitsSet(global::model.entity.ModelEntity entity) {
			unchecked {
			#line 129 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// A null entity can come from a template lookup that returned no entity; it is
			// reported as an error instead of a false result.
			if (( entity == default(object) )) {
				#line 131 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				return global::model.Result.Error("missing harvestable");
			}
			
			#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.component.harvestable.HarvestableComponent harvestableComponent = default(global::model.component.harvestable.HarvestableComponent);
			
			#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::System.Type typeKey = typeof(global::model.component.harvestable.HarvestableComponent);
			
			#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.component.harvestable.HarvestableComponent component = default(global::model.component.harvestable.HarvestableComponent);
			
			#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::System.Type t = typeKey;
			
			#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// The component type map is consulted first, and getComponent_ is the fallback when
			// the type is not cached there.
			if (entity.m_componentTypeMap.exists(t)) {
				#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				component = ((global::model.component.harvestable.HarvestableComponent) (((global::model.component.ModelComponent) (entity.m_componentTypeMap.@get(t).value) )) );
			}
			else {
				#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				component = ((global::model.component.harvestable.HarvestableComponent) (((global::model.component.harvestable.HarvestableComponent) (entity.getComponent_<object>(typeKey)) )) );
			}
			
			#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			harvestableComponent = component;
			
			#line 134 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.component.harvestable.HarvestableComponent hc = harvestableComponent;
			
			#line 135 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			bool hasUnitsSet = false;
			
			#line 136 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// slotUnitIDs holds one entry per slot; empty slots are null.
			global::haxe.root.Array<object> _g = hc.slotUnitIDs;
			
			#line 137 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 137 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				int _g2 = _g.length;
				
				#line 137 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				int _g3 = 0;
				
				#line 137 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				// Stops at the first slot whose entry is non-null. Example: slots [null, "u1"]
				// give true at i = 1; all-null slots or an empty array give false.
				while (( _g3 < _g2 )) {
					#line 137 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					int i = _g3++;
					
					#line 137 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					if ( ! (string.Equals(global::haxe.lang.Runtime.toString(_g[i]), default(string))) ) {
						#line 139 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						hasUnitsSet = true;
						
						#line 140 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						break;
					}
				}
			}
			
			#line 143 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// The bool is boxed into the Result; update reads it back with Runtime.toBool.
			return global::model.Result.Success(((object) (hasUnitsSet) ));
			}
		}
		
		
		/// <summary>
		/// Decides what the step shows now. It advances at once if the player has 7 or fewer unit
		/// items. Otherwise, with a tab mode active, it needs at least two harvestables and checks
		/// whether either has units set. On tab 4 it then advances or forces ForceAddUnit1; on any
		/// other tab it forces tab 4 and adds a tooltip. Without a tab mode nothing happens.
		/// </summary>
		public virtual global::model.Result update() {
			unchecked {
			#line 146 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::haxe.root.Array<object> unitItems = default(global::haxe.root.Array<object>);
			
			#line 147 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
			
			#line 147 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			if (( global::model.system.InventorySystem.m_instance == default(object) )) {
				#line 147 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}
			
			#line 147 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			inventorySystem = global::model.system.InventorySystem.m_instance;
			
			#line 147 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 147 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				// Fetches all Unit items with the default owner argument; an error is returned.
				global::model.Result _g = inventorySystem.getItemsByType(global::model.system.InventoryType.Unit, default(global::model.system.InventoryOwner));
				
				#line 147 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				switch (_g.index) {
					case 0:
					{
						#line 150 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						string x = Runtime.toString(_g.@params[0]);
						
						#line 150 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 148 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::haxe.root.Array<object> value = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>((global::haxe.root.Array) (_g.@params[0]) )) );
						
						#line 151 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						unitItems = value;
						#line 148 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						break;
					}
				}
			}
			
			#line 153 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// Example: 7 unit items advance the step and return Success; 8 or more continue with
			// the tab checks below.
			if (( unitItems.length <= 7 )) {
				#line 155 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				this.advanceFTUE();
				
				#line 156 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				return global::model.Nothing.Success;
			}
			
			#line 158 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			global::System.Type metaTabGameModeType = typeof(global::controller.gamemode.MetaTabGameMode<object>);
			
			#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			{
				#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				global::controller.gamemode.GameModeController _g4 = default(global::controller.gamemode.GameModeController);
				
				#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
					#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				_g4 = global::controller.gamemode.GameModeController.s_instance;
				
				#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
				{
					#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					// The current MetaTabGameMode, or null when no tab mode is active; with null,
					// update returns Success and changes nothing.
					object value1 = ((object) (_g4.getCurrentModeOfType<object>(metaTabGameModeType)) );
					
					#line 159 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					global::controller.gamemode.MetaTabGameMode tgm = ((global::controller.gamemode.MetaTabGameMode) (value1) );
					
					#line 160 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					if (( tgm != default(object) )) {
						#line 161 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.entity.ModelEntity playerEntity = default(global::model.entity.ModelEntity);
						
						#line 162 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
						
						#line 162 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						if (( global::model.system.PlayerSystem.m_instance == default(object) )) {
							#line 162 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
						}
						
						#line 162 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						playerSystem = global::model.system.PlayerSystem.m_instance;
						
						#line 162 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						{
							#line 162 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							// The player entity comes from the session service found through
							// ServiceLocator; an error is returned.
							global::model.Result _g5 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
							
							#line 162 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							switch (_g5.index) {
								case 0:
								{
									#line 165 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Result.Error(Runtime.toString(_g5.@params[0]));
								}
								
								
								case 1:
								{
									#line 163 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									global::model.entity.ModelEntity value2 = ((global::model.entity.ModelEntity) (_g5.@params[0]) );
									
									#line 166 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									playerEntity = value2;
									#line 163 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									break;
								}
							}
						}
						
						#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.component.player.PlayerHarvestablesComponent playerHarvestables = default(global::model.component.player.PlayerHarvestablesComponent);
						
						#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::System.Type typeKey = typeof(global::model.component.player.PlayerHarvestablesComponent);
						
						#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.component.player.PlayerHarvestablesComponent component = default(global::model.component.player.PlayerHarvestablesComponent);
						
						#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::System.Type t = typeKey;
						
						#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// Same cached-component lookup as in hasUnitsSet, here for the player's
						// harvestables list.
						if (playerEntity.m_componentTypeMap.exists(t)) {
							#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							component = ((global::model.component.player.PlayerHarvestablesComponent) (((global::model.component.ModelComponent) (playerEntity.m_componentTypeMap.@get(t).value) )) );
						}
						else {
							#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							component = ((global::model.component.player.PlayerHarvestablesComponent) (((global::model.component.player.PlayerHarvestablesComponent) (playerEntity.getComponent_<object>(typeKey)) )) );
						}
						
						#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						playerHarvestables = component;
						
						#line 170 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.component.player.PlayerHarvestablesComponent phc = playerHarvestables;
						
						#line 172 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// harvestables holds template IDs, which are resolved to entities below.
						int numHarvestables = phc.harvestables.length;
						
						#line 173 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// Fewer than two listed harvestables is an error. Example: a length of 1
						// gives "only 1 harvestables listed, but need at least 2".
						if (( numHarvestables < 2 )) {
							#line 175 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							return global::model.Result.Error(((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("only ", global::haxe.lang.Runtime.toString(((object) (numHarvestables) ))), " harvestables listed, but need at least 2")) ));
						}
						
						#line 178 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.entity.ModelEntity harvestable1 = default(global::model.entity.ModelEntity);
						
						#line 179 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						{
							#line 179 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							// The first listed template ID is resolved to its entity; a failed
							// lookup returns its error.
							global::model.Result _g6 = phc.getHarvestableFromTemplateID(global::haxe.lang.Runtime.toString(phc.harvestables[0]));
							
							#line 179 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							switch (_g6.index) {
								case 0:
								{
									#line 182 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Result.Error(Runtime.toString(_g6.@params[0]));
								}
								
								
								case 1:
								{
									#line 180 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									global::model.entity.ModelEntity value3 = ((global::model.entity.ModelEntity) (_g6.@params[0]) );
									
									#line 183 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									harvestable1 = value3;
									#line 180 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									break;
								}
							}
						}
						
						#line 185 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						bool harvestable1SetUnits = false;
						
						#line 186 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						{
							#line 186 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							// An error from hasUnitsSet, such as a null entity, is returned from
							// update.
							global::model.Result _g7 = this.hasUnitsSet(harvestable1);
							
							#line 186 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							switch (_g7.index) {
								case 0:
								{
									#line 189 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Result.Error(Runtime.toString(_g7.@params[0]));
								}
								
								
								case 1:
								{
									#line 187 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									bool value4 = global::haxe.lang.Runtime.toBool(_g7.@params[0]);
									
									#line 190 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									harvestable1SetUnits = value4;
									#line 187 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									break;
								}
							}
						}
						
						#line 193 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.entity.ModelEntity harvestable2 = default(global::model.entity.ModelEntity);
						
						#line 194 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						{
							#line 194 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							// The second listed template ID is resolved in the same way.
							global::model.Result _g8 = phc.getHarvestableFromTemplateID(global::haxe.lang.Runtime.toString(phc.harvestables[1]));
							
							#line 194 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							switch (_g8.index) {
								case 0:
								{
									#line 197 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Result.Error(Runtime.toString(_g8.@params[0]));
								}
								
								
								case 1:
								{
									#line 195 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									global::model.entity.ModelEntity value5 = ((global::model.entity.ModelEntity) (_g8.@params[0]) );
									
									#line 198 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									harvestable2 = value5;
									#line 195 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									break;
								}
							}
						}
						
						#line 200 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						bool harvestable2SetUnits = false;
						
						#line 201 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						{
							#line 201 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							// harvestable1SetUnits and harvestable2SetUnits together decide the
							// tab-4 branch below.
							global::model.Result _g9 = this.hasUnitsSet(harvestable2);
							
							#line 201 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							switch (_g9.index) {
								case 0:
								{
									#line 204 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Result.Error(Runtime.toString(_g9.@params[0]));
								}
								
								
								case 1:
								{
									#line 202 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									bool value6 = global::haxe.lang.Runtime.toBool(_g9.@params[0]);
									
									#line 205 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									harvestable2SetUnits = value6;
									#line 202 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									break;
								}
							}
						}
						
						#line 208 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::System.Type metaGameModeType2 = typeof(global::controller.gamemode.MetaGameMode);
						
						#line 209 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::controller.gamemode.GameModeController modeController = default(global::controller.gamemode.GameModeController);
						
						#line 209 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
							#line 209 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
						}
						
						#line 209 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						modeController = global::controller.gamemode.GameModeController.s_instance;
						
						#line 210 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// The MetaGameMode supplies the HUD that the tooltip and forced-tab calls
						// use.
						object metaGameMode = modeController.getCurrentModeOfType<object>(metaGameModeType2);
						
						#line 211 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::controller.gamemode.MetaGameMode mgm = ((global::controller.gamemode.MetaGameMode) (metaGameMode) );
						
						#line 212 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// tabIndex is read by name from tgm, which was checked non-null above, and
						// selects the branch below.
						int tabIndex = ((int) (global::haxe.lang.Runtime.getField_f(tgm, "tabIndex", 750328957, true)) );
						
						#line 247 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.Result _gthis;
						
						#line 261 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.Result mgmHudState;
						
						#line 257 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						int _g28 = tabIndex;
						
						#line 257 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// The tab-4 branch returns in every path, so only other tabs reach the
						// forced tab selection and tooltip after the switch. Tab 1 hides the team
						// tab's buttons first; any other index goes straight on.
						switch (_g28) {
							case 4:
							{
								#line 220 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								// The navBar object under the HUD hosts the talking-head tooltip.
								global::UnityEngine.GameObject tooltipNavBar = global::utils.UnityUtils.findGameObject(mgm.hud.gameObject, "navBar");
								
								#line 222 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								{
									#line 222 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									// Removes the tooltip anchored at widget_anchor_resources that
									// an earlier update added while another tab was showing; an
									// error is returned.
									global::model.Result _g29 = global::ngui.UIUtils.removeTalkingHeadTooltip(tooltipNavBar, "widget_anchor_resources");
									
									#line 222 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									switch (_g29.index) {
										case 0:
										{
											#line 227 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											return global::model.Result.Error(Runtime.toString(_g29.@params[0]));
										}
										
										
										case 1:
										{
											#line 223 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											break;
										}
									}
								}
								
								#line 229 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								// Neither harvestable has a unit yet, so the harvest tab is put
								// into ForceAddUnit1. Example: false and true means one has units,
								// so the step advances instead.
								if ((( ! (harvestable1SetUnits) ) && ( ! (harvestable2SetUnits) ))) {
									#line 231 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									{
										#line 231 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
										// tabUI is cast to HarvestTab for tab index 4.
										_gthis = ((global::ngui.HarvestTab) (global::haxe.lang.Runtime.getField(tgm, "tabUI", 182690793, true)) ).setFTUEStepState(global::ngui.HarvestTabFTUEStepState.ForceAddUnit1);
										
										#line 231 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
										switch (_gthis.index) {
											case 0:
											{
												#line 235 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
												return global::model.Result.Error(Runtime.toString(_gthis.@params[0]));
											}
											
											
											case 1:
											{
												#line 232 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
												break;
											}
										}
									}
								}
								else {
									#line 240 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									// At least one of the first two harvestables already has a
									// unit, so the step finishes.
									this.advanceFTUE();
									
									#line 241 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Nothing.Success;
								}
								
								#line 242 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								// Success after forcing ForceAddUnit1; the step stays active until
								// harvest event index 3 or a later update advances it.
								return global::model.Nothing.Success;
							}
							
							
							// Tab index 1: tabUI is cast to TeamTab and its buttons are hidden;
							// the result of setState is not inspected.
							case 1:
							{
								#line 245 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								{
									#line 245 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									((global::ngui.TeamTab) (global::haxe.lang.Runtime.getField(tgm, "tabUI", 182690793, true)) ).setState(global::ngui.TeamTabState.HideButtons);
								}
							}
							
							break;
						}
						
						#line 247 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						{
							#line 247 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							// Forces the HUD to select tab index 4; an error is returned. Reached
							// only from tabs other than 4.
							mgmHudState = mgm.hud.setHUDState(global::ngui.MetagameHUDState.ForceSelectTab(4));
							
							#line 247 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							switch (mgmHudState.index) {
								case 0:
								{
									#line 257 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Result.Error(Runtime.toString(mgmHudState.@params[0]));
								}
								
								
								case 1:
								{
									#line 247 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									break;
								}
							}
						}
						
						#line 259 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// The tooltip text ID stays 0 when the faction is neither Human nor
						// Zombie.
						int idKey = 0;
						
						#line 261 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						global::model.Faction _g30 = this.m_faction;
						
						#line 261 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// Picks the faction's text ID for the add-unit hint; the Human and Zombie
						// branches differ only in the field they read.
						switch (_g30) {
							case global::model.Faction.Human:
							{
								#line 263 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
								
								#line 263 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								// The locale component is cached in ngui.Locale.m_template. The
								// first use loads the locale singleton component, and a successful
								// load fills the cache so later reads skip the lookup.
								if (( global::ngui.Locale.m_template == default(object) )) {
									#line 263 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									global::model.Result _g31 = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString("locale"), default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									
									#line 263 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									switch (_g31.index) {
										case 0:
										{
											#line 266 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											string x2 = Runtime.toString(_g31.@params[0]);
											#line 266 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											break;
										}
										
										
										case 1:
										{
											#line 264 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											global::model.component.locale.LocaleComponent value7 = ((global::model.component.locale.LocaleComponent) (_g31.@params[0]) );
											
											#line 267 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											global::ngui.Locale.m_template = value7;
											#line 264 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											break;
										}
									}
								}
								
								#line 268 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								locale = global::ngui.Locale.m_template;
								
								#line 263 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								// Human players get the harvest-tab hint text with the _h field.
								idKey = locale.ftue_harvest_add_unit_harvest_tab_h;
							}
							
							break;
							
							
							case global::model.Faction.Zombie:
							{
								#line 271 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
								
								#line 271 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								if (( global::ngui.Locale.m_template == default(object) )) {
									#line 271 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									global::model.Result _g32 = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString("locale"), default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
									
									#line 271 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									switch (_g32.index) {
										case 0:
										{
											#line 274 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											string x3 = Runtime.toString(_g32.@params[0]);
											#line 274 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											break;
										}
										
										
										case 1:
										{
											#line 272 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											global::model.component.locale.LocaleComponent value8 = ((global::model.component.locale.LocaleComponent) (_g32.@params[0]) );
											
											#line 275 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											global::ngui.Locale.m_template = value8;
											#line 272 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
											break;
										}
									}
								}
								
								#line 276 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								locale = global::ngui.Locale.m_template;
								
								#line 271 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
								// Zombie players get the harvest-tab hint text with the _z field.
								idKey = locale.ftue_harvest_add_unit_harvest_tab_z;
							}
							
							break;
						}
						
						#line 278 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						// Looks up the same navBar object the tab-4 branch uses for removal.
						global::UnityEngine.GameObject navBar = utils.UnityUtils.findGameObject(mgm.hud.gameObject, "navBar");
						
						#line 279 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
						{
							#line 279 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							// Adds a talking-head tooltip with a lower-right pointer under the
							// widget_anchor_resources anchor, with no callback. The tab-4 branch
							// removes it by the same anchor name once the player reaches that tab.
							// An error is returned, and the returned GameObject is not kept.
							global::model.Result _g33 = ngui.UIUtils.addTalkingHeadTooltip(navBar, idKey, global::model.TooltipArrowPosition.LowerRightPointer, this.m_faction, "widget_anchor_resources", default(global::haxe.lang.Function));
							
							#line 279 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
							switch (_g33.index) {
								case 0:
								{
									#line 283 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									return global::model.Result.Error(Runtime.toString(_g33.@params[0]));
								}
								
								
								case 1:
								{
									#line 280 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									global::UnityEngine.GameObject value = ((global::UnityEngine.GameObject) (_g33.@params[0]) );
									
									#line 285 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
									break;
								}
							}
						}
					}
				}
			}
			
			#line 287 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			// Reached on tabs other than 4 after the tooltip is placed, or when no tab mode is
			// active.
			return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Builds the tab mode for this step: a TeamPageGameMode with null tab data in every case;
		/// both parameters are ignored.
		/// </summary>
		public override global::controller.gamemode.MetaTabGameMode createTabMode(global::controller.gamemode.MetagameAction returnType, bool returningFromMission) {
			unchecked {
			#line 289 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
			return new global::controller.gamemode.TeamPageGameMode(((global::ngui.MetaTabData) (default(global::ngui.MetaTabData)) ));
			}
		}
		
		
		/// <summary>
		/// Writes m_faction by key for the dynamic runtime, converting with toInt because Faction
		/// is integer-backed; any other key goes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
			#line 9 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			if (( hash == 844471178 )) {
				#line 12 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
				this.m_faction = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(value)) );
				
				#line 12 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
				return value;
			}
			else {
				#line 13 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			}
		}
		
		
		/// <summary>
		/// Reads a field or method by key. Method keys return a new closure bound to this instance,
		/// m_faction is returned boxed, and unknown keys go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			int _g = hash;
			
			#line 85 "C:\\HaxeToolkit\\haxe\\std/cs/internal/Function.hx"
			switch (_g) {
				case 689537212:
				{
					#line 288 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("createTabMode"), ((int) (689537212) ));
				}
				
				
				case 117802505:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("update"), ((int) (117802505) ));
				}
				
				
				case 1731534573:
				{
					#line 129 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("hasUnitsSet"), ((int) (1731534573) ));
				}
				
				
				case 969786800:
				{
					#line 119 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onHarvestEvent"), ((int) (969786800) ));
				}
				
				
				case 644907718:
				{
					#line 104 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onGameModeEvent"), ((int) (644907718) ));
				}
				
				
				case 5047259:
				{
					#line 59 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("end"), ((int) (5047259) ));
				}
				
				
				case 67859554:
				{
					#line 34 "src/game/controller/gamemode/ftue/HarvestAddUnitFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("start"), ((int) (67859554) ));
				}
				
				
				case 844471178:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return this.m_faction;
				}
				
				
				default:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Calls a method by key with arguments in dynargs. start, end and createTabMode go through
		/// slowCallField, while update and hasUnitsSet return their Result. The two event handlers
		/// return void, so their cases break out and the method returns null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
			#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			{
				#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
				int _g = hash;
				
				#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
				switch (_g) {
					case 5047259:
					case 67859554:
					case 689537212:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 117802505:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						#pragma warning disable 162, 429
						return this.update();
						#pragma warning restore 162, 429
					}
					
					
					case 1731534573:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						#pragma warning disable 162, 429
						return this.hasUnitsSet(((global::model.entity.ModelEntity) (dynargs[0]) ));
						#pragma warning restore 162, 429
					}
					
					
					case 969786800:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						#pragma warning disable 162, 429
						this.onHarvestEvent(((global::model.system.@event.HarvestEvent) (dynargs[0]) ));
						#pragma warning restore 162, 429
					}
					break;
					
					
					case 644907718:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						#pragma warning disable 162, 429
						this.onGameModeEvent(((global::controller.gamemode.GameModeEvent) (dynargs[0]) ));
						#pragma warning restore 162, 429
					}
					break;
					
					
					default:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
			}
			
			#line 78 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds m_faction before the base class appends its own field names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
			#line 18 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			baseArr.push("m_faction");
			
			#line 17 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			base.__hx_getFields(baseArr);
			}
		}
		
	}
}
