/*
 * Drives the top-level game flow: moving into the metagame, starting combat, swapping in the
 * combat mode, showing loading and autoresolve screens, and stepping through the first-time-user
 * (FTUE) sequence. The static goto and show methods are the entry points. They fetch the live
 * RootGameMode from the GameModeController stack, do their work, and report a model.Result through
 * the `__return` callback rather than a return value. The FTUE state lives on the root mode
 * instance: initializeFTUEStep loads the saved step type once, chooseNextState picks a step object
 * (possibly an interrupting one), and setFTUEStep/advanceFTUE persist a new step and restart the
 * step object. Every service here is a lazily created singleton that is built on first access when
 * its static instance is null.
 */
using System;
using haxe.lang;
using model.service.configuration;
using controller.gamemode.ftue;
using model.component.player;
namespace controller.gamemode
{
	/// <summary>
	/// Base game mode kept at the bottom of the mode stack; holds the FTUE progress and the combat
	/// listener that the static navigation methods read and change.
	/// </summary>
	public class RootGameMode : global::controller.gamemode.GameMode
	{
		/// <summary>
		/// Builds an instance without running the initialiser, so fields keep their CLR defaults;
		/// used by __hx_createEmpty when the runtime fills fields itself afterwards.
		/// </summary>
		public RootGameMode(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		/// <summary>
		/// Normal construction path: the base is built empty and then the static initialiser below
		/// sets the real starting state.
		/// </summary>
		public RootGameMode() : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::controller.gamemode.RootGameMode.__hx_ctor_controller_gamemode_RootGameMode(this);
		}
		
		
		/// <summary>
		/// Field initialiser shared by the public constructor; it must run the GameMode initialiser
		/// first so base state exists before the root-mode fields are set.
		/// </summary>
		public static   void __hx_ctor_controller_gamemode_RootGameMode(global::controller.gamemode.RootGameMode __temp_me100)
		{
			// Passes a null resource domain to the base initialiser; the root mode is given no
			// resource domain of its own.
			global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me100, default(global::utils.ResourceDomain));
			// Marks the mode as loaded straight away, since it has nothing to load before it can
			// sit on the stack.
			__temp_me100.loaded = true;
			// Final is only a placeholder until initializeFTUEStep reads the saved step; clearing
			// the flag on the next line is what forces that read to happen.
			__temp_me100.m_ftueStepType = global::model.component.player.FTUEStepType.Final;
			__temp_me100.m_isFTUEStepTypeSet = false;
			__temp_me100.m_combatListener = new global::controller.gamemode.CombatListener();
		}
		
		
		/// <summary>
		/// True once m_ftueStepType holds the value loaded from PlayerSystem; initializeFTUEStep
		/// only queries the player once while this is set.
		/// </summary>
		public bool m_isFTUEStepTypeSet;
		
		/// <summary>
		/// Current FTUE step type; it is overwritten by initializeFTUEStep, setFTUEStep and
		/// advanceFTUE, and is also what resumeFTUE restarts from.
		/// </summary>
		public global::model.component.player.FTUEStepType m_ftueStepType;
		
		/// <summary>
		/// Live step object built by chooseNextState; null until gotoMetagame or setFTUEStep first
		/// creates one, and ended before being replaced in setFTUEStep.
		/// </summary>
		public global::controller.gamemode.ftue.MetaFTUEStep m_currentFTUEStep;
		
		/// <summary>
		/// Tracks whether combat is running: gotoCombat starts it and gotoMetagame checks it and
		/// stops it, so leaving combat waits for the combat signal first.
		/// </summary>
		public global::controller.gamemode.CombatListener m_combatListener;
		
		/// <summary>
		/// When true, chooseNextState may consider a generic popup as an interrupting step; it is
		/// cleared as soon as such a popup is chosen, so each setting yields at most one popup.
		/// </summary>
		public bool m_showGenericPopup;
		
		/// <summary>
		/// Hands the boot-progress marker GotoInitial to the boot crash manager together with a
		/// callback that captures the interstitial and the caller's `__return`; what happens next
		/// is up to that callback.
		/// </summary>
		public static   void gotoInitial(global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return)
		{
			global::haxe.lang.Function closure = ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoInitial_110__Fun(interstitial, __return)) );
			global::utils.BootCrashManager bootMan = default(global::utils.BootCrashManager);
			// Lazy singleton access: the manager is created here on first use, so this call never
			// sees a null instance.
			if (object.ReferenceEquals(global::utils.BootCrashManager.m_instance, default(object))) {
				global::utils.BootCrashManager.m_instance = new global::utils.BootCrashManager();
			}
			
			bootMan = global::utils.BootCrashManager.m_instance;
			bootMan.updateBootProgress(global::utils.BootCrashManagerStep.GotoInitial, ((global::haxe.lang.Function) (closure) ));
		}
		
		
		/// <summary>
		/// Enters the metagame. Fails with "No RootGameMode" if the root mode is not on the stack.
		/// If combat is still running, waits for a filtered combat signal and hands off to a
		/// callback with all arguments. Otherwise it loads the FTUE step, reuses or creates the
		/// current step object, and transitions to a MetaGameMode wrapping that step's tab mode.
		/// </summary>
		public static   void gotoMetagame(global::controller.gamemode.MetagameAction enterAction, bool returningFromMission, global::controller.gamemode.InterstitialType interstitial, global::haxe.lang.Function __return)
		{
			global::System.Type cl = typeof(global::controller.gamemode.RootGameMode);
			global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
			if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(object))) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			gameModeController = global::controller.gamemode.GameModeController.s_instance;
			// Looks up the stack for a mode of the RootGameMode type; the cast on the next line
			// turns a missing mode into null, which is checked right after.
			object currentMode = ((object) (gameModeController.getCurrentModeOfType<object>(cl)) );
			global::controller.gamemode.RootGameMode rootGameMode = ((global::controller.gamemode.RootGameMode) (currentMode) );
			// Every failure path reports through `__return` with an Error result instead of
			// throwing, so callers must always handle the callback.
			if (object.ReferenceEquals(rootGameMode, default(object))) {
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("No RootGameMode"));
			}
			 else if (rootGameMode.m_combatListener.isInCombat()) {
				global::ui.ActivityIndicator.show();
				global::model.system.CombatSystem combatSystem = default(global::model.system.CombatSystem);
				if (object.ReferenceEquals(global::model.system.CombatSystem.m_instance, default(object))) {
					global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
				}
				
				combatSystem = global::model.system.CombatSystem.m_instance;
				global::hsl.Signaler<object> signaler = combatSystem.signaler;
				global::controller.gamemode.RootGameMode_gotoMetagame_138__Fun_0 filter = default(global::controller.gamemode.RootGameMode_gotoMetagame_138__Fun_0);
				// The filter object holds no per-call state, so one shared instance is cached in
				// `__hx_current` and reused on later calls.
				if ( ! (object.ReferenceEquals(global::controller.gamemode.RootGameMode_gotoMetagame_138__Fun_0.__hx_current, default(object))) ) {
					filter = global::controller.gamemode.RootGameMode_gotoMetagame_138__Fun_0.__hx_current;
				}
				 else {
					filter = new global::controller.gamemode.RootGameMode_gotoMetagame_138__Fun_0();
					global::controller.gamemode.RootGameMode_gotoMetagame_138__Fun_0.__hx_current = filter;
				}
				
				// The callback captures every input of this call, so the deferred path can carry
				// on with the same action, interstitial and `__return`.
				global::haxe.lang.Function callback = ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoMetagame_138__Fun(returningFromMission, rootGameMode, interstitial, enterAction, __return)) );
				global::utils.ClientAsyncOps.waitForSignalFiltered<object>(signaler, filter, callback);
			}
			 else {
				// Combat is over here, so the listener is stopped before the FTUE step is set up
				// for the metagame.
				rootGameMode.m_combatListener.stop();
				// Loads the saved FTUE step type on first use; an error aborts the whole
				// transition with that message wrapped in a new Error.
				global::model.Result initResult = rootGameMode.initializeFTUEStep();
				switch (initResult.index) {
					case 0:
					{
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(initResult.@params[0])));
						break;
					}
					
					
					case 1:
					{
						// The step object is built only once; a later call with a step already in
						// place skips straight to creating the tab mode from it.
						if (object.ReferenceEquals(rootGameMode.m_currentFTUEStep, default(object))) {
							bool flag = false;
							// Maps the entry action to whether interrupting steps may run: indices
							// 0 and 4 allow them, 1, 2 and 3 do not, and any other index leaves
							// the flag false.
							switch (enterAction.index) {
								case 0:
								{
									flag = true;
									break;
								}
								
								
								case 2:
								{
									flag = false;
									break;
								}
								
								
								case 3:
								{
									flag = false;
									break;
								}
								
								
								case 1:
								{
									flag = false;
									break;
								}
								
								
								case 4:
								{
									flag = true;
									break;
								}
								
								
							}
							
							// With the flag true, chooseNextState may return an interrupting step
							// such as a lapse reward instead of the regular one for
							// m_ftueStepType.
							global::model.Result stateResult = rootGameMode.chooseNextState(rootGameMode.m_ftueStepType, new global::haxe.lang.Null<bool>(flag, true));
							switch (stateResult.index) {
								case 0:
								{
									__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(stateResult.@params[0])));
									break;
								}
								
								
								case 1:
								{
									// The step is stored before start() is called, so it stays the
									// current step even if start then reports an error.
									rootGameMode.m_currentFTUEStep = ((global::controller.gamemode.ftue.MetaFTUEStep) (stateResult.@params[0]) );
									global::model.Result startResult = rootGameMode.m_currentFTUEStep.start();
									switch (startResult.index) {
										case 0:
										{
											__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(startResult.@params[0])));
											break;
										}
										
										
										case 1:
										{
											// The FTUE step decides which tab mode opens, based on
											// the entry action and whether the player is coming
											// back from a mission.
											global::controller.gamemode.MetaTabGameMode tabMode = rootGameMode.m_currentFTUEStep.createTabMode(enterAction, returningFromMission);
											global::controller.gamemode.MetaGameMode mode = new global::controller.gamemode.MetaGameMode(tabMode);
											global::controller.gamemode.GameModeController gameModeController1 = default(global::controller.gamemode.GameModeController);
											if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(object))) {
												global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
											}
											
											gameModeController1 = global::controller.gamemode.GameModeController.s_instance;
											// The transition is made relative to the RootGameMode
											// type, and `__return` is passed on so the controller
											// reports the final result.
											gameModeController1.transitionTo(mode, interstitial, typeof(global::controller.gamemode.RootGameMode), __return);
											break;
										}
										
										
									}
									
									break;
								}
								
								
							}
							
						}
						 else {
							// Existing step path: no new FTUE state is chosen; the current step
							// only supplies a fresh tab mode for this entry.
							global::controller.gamemode.MetaTabGameMode tabMode1 = rootGameMode.m_currentFTUEStep.createTabMode(enterAction, returningFromMission);
							global::controller.gamemode.MetaGameMode mode1 = new global::controller.gamemode.MetaGameMode(tabMode1);
							global::controller.gamemode.GameModeController gameModeController2 = default(global::controller.gamemode.GameModeController);
							if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(object))) {
								global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
							}
							
							gameModeController2 = global::controller.gamemode.GameModeController.s_instance;
							gameModeController2.transitionTo(mode1, interstitial, typeof(global::controller.gamemode.RootGameMode), __return);
						}
						
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Starts a combat. It fails if no root mode is on the stack or if the player's faction
		/// cannot be read. Otherwise it starts the combat listener and branches on combat type: a
		/// world-location loading screen, a PVP loading screen, or a direct CombatStart server
		/// request that waits for the combat system's reply. The remaining steps run in the
		/// callbacks, all of which receive `__return`.
		/// </summary>
		public static   void gotoCombat(global::model.CombatType combatType, string missionID, string worldLocationID, global::haxe.root.Array<object> selectedUnitIDs, global::haxe.root.Array<object> borrowUnits, global::haxe.lang.Null<int> seed, global::haxe.lang.Function __return)
		{
			// A missing seed becomes 0; for example, a null seed sends 0 in the CombatStart
			// request and passes 0 to the loading-screen callbacks.
			int seedToUse = ((int) ((!(seed).hasValue ? 0 : seed.value)) );
			global::System.Type cl = typeof(global::controller.gamemode.RootGameMode);
			global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
			if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(object))) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			gameModeController = global::controller.gamemode.GameModeController.s_instance;
			// Same root-mode lookup as gotoMetagame; the listener can only be started once the
			// root mode is found.
			object currentMode = ((object) (gameModeController.getCurrentModeOfType<object>(cl)) );
			global::controller.gamemode.RootGameMode rootGameMode = ((global::controller.gamemode.RootGameMode) (currentMode) );
			if (object.ReferenceEquals(rootGameMode, default(object))) {
				__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error("No RootGameMode"));
			}
			 else {
				// The listener is started before any loading begins, so a later gotoMetagame
				// during this setup will take the wait-for-combat path.
				rootGameMode.m_combatListener.start();
				global::model.Faction localFaction = global::model.Faction.Human;
				global::model.system.PlayerSystem playerSys = default(global::model.system.PlayerSystem);
				if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(object))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSys = global::model.system.PlayerSystem.m_instance;
				// The local faction defaults to Human but is replaced by the player's stored
				// faction; a failed read ends the call with the error.
				global::model.Result factionResult = playerSys.getFaction();
				switch (factionResult.index) {
					case 0:
					{
						__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(factionResult.@params[0])));
						break;
					}
					
					
					case 1:
					{
						localFaction = ((global::model.Faction) (factionResult.@params[0]) );
						// One-slot array handed to each callback object so they all work on the
						// same progress-object slot; it starts empty.
						global::utils.IProgressObject[] localProgressObj = new global::utils.IProgressObject[]{default(global::utils.IProgressObject)};
						// The indicator is shown before the branch, for all combat types.
						global::ui.ActivityIndicator.show();
						// Combat type index 2 uses a world location, indices 3 and 4 use the PVP
						// loading screen, and every other index goes straight to the server.
						switch (combatType.index) {
							// The location's template ID picks the loading screen; an unknown
							// location ID fails before any loading screen is created.
							case 2:
							{
								global::model.system.WorldSystem worldSys = default(global::model.system.WorldSystem);
								if (object.ReferenceEquals(global::model.system.WorldSystem.m_instance, default(object))) {
									global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
								}
								
								worldSys = global::model.system.WorldSystem.m_instance;
								global::model.Result locationResult = worldSys.getWorldLocation(worldLocationID);
								switch (locationResult.index) {
									case 0:
									{
										__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(locationResult.@params[0])));
										break;
									}
									
									
									case 1:
									{
										global::model.entity.ModelEntity worldLocation = ((global::model.entity.ModelEntity) (locationResult.@params[0]) );
										// The loading screen is given the location template ID and
										// the mission ID; the callback carries everything needed
										// to start combat once loading finishes.
										global::controller.gamemode.RootGameMode.showLoadingScreen(worldLocation.templateID, missionID, new global::controller.gamemode.RootGameMode_gotoCombat_192__Fun(worldLocationID, selectedUnitIDs, localProgressObj, missionID, localFaction, combatType, borrowUnits, seedToUse, __return));
										break;
									}
									
									
								}
								
								break;
							}
							
							
							// Indices 3 and 4 share the PVP loading screen, which gets the
							// faction, the chosen units and the borrowed units.
							case 3:
							case 4:
							{
								global::controller.gamemode.RootGameMode.showPVPLoadingScreen(localFaction, missionID, selectedUnitIDs, borrowUnits, new global::controller.gamemode.RootGameMode_gotoCombat_195__Fun(worldLocationID, selectedUnitIDs, localProgressObj, missionID, localFaction, combatType, borrowUnits, seedToUse, __return));
								break;
							}
							
							
							// Direct start: the borrowed units are mapped, a CombatStart request
							// is sent, and the call then waits on the combat system's signaler.
							default:
							{
								global::controller.gamemode.RootGameMode_gotoCombat_201__Fun borrowMapper = default(global::controller.gamemode.RootGameMode_gotoCombat_201__Fun);
								// The mapper holds no per-call state, so one cached instance is
								// reused like the filter in gotoMetagame.
								if ( ! (object.ReferenceEquals(global::controller.gamemode.RootGameMode_gotoCombat_201__Fun.__hx_current, default(object))) ) {
									borrowMapper = global::controller.gamemode.RootGameMode_gotoCombat_201__Fun.__hx_current;
								}
								 else {
									borrowMapper = new global::controller.gamemode.RootGameMode_gotoCombat_201__Fun();
									global::controller.gamemode.RootGameMode_gotoCombat_201__Fun.__hx_current = borrowMapper;
								}
								
								// The request carries the mapped borrowed units, but the callback
								// below still receives the original borrowUnits array.
								global::haxe.root.Array<object> mappedBorrowUnits = borrowUnits.map<object>(borrowMapper);
								global::model.network.ServerRequest request = global::model.network.ServerRequest.CombatStart(missionID, worldLocationID, combatType, selectedUnitIDs, mappedBorrowUnits, seedToUse);
								global::model.network.ServerDispatcher serverDispatcher = default(global::model.network.ServerDispatcher);
								if (object.ReferenceEquals(global::model.network.ServerDispatcher.m_instance, default(object))) {
									global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
								}
								
								serverDispatcher = global::model.network.ServerDispatcher.m_instance;
								// Passes a null option to dispatch, so the dispatcher uses its own
								// default for it.
								serverDispatcher.dispatch(request, default(global::haxe.lang.Null<bool>));
								// One-slot holder given to both the filter and the callback below,
								// so both refer to the same combat-event slot.
								global::model.system.@event.CombatEvent[] receivedEvent = new global::model.system.@event.CombatEvent[]{default(global::model.system.@event.CombatEvent)};
								global::model.system.CombatSystem combatSystem = default(global::model.system.CombatSystem);
								if (object.ReferenceEquals(global::model.system.CombatSystem.m_instance, default(object))) {
									global::model.system.CombatSystem.m_instance = new global::model.system.CombatSystem();
								}
								
								combatSystem = global::model.system.CombatSystem.m_instance;
								global::haxe.lang.Function filter = ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoCombat_207__Fun_0(receivedEvent)) );
								global::haxe.lang.Function callback = ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoCombat_207__Fun(worldLocationID, selectedUnitIDs, localProgressObj, localFaction, combatType, receivedEvent, borrowUnits, __return)) );
								// The callback runs only after a signal from the combat system
								// passes the filter; nothing else in this method waits on the
								// request.
								global::utils.ClientAsyncOps.waitForSignalFiltered<object>(combatSystem.signaler, filter, callback);
								break;
							}
							
							
						}
						
						break;
					}
					
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Pops every mode above the root mode, then pushes the given combat mode with an
		/// interstitial that reuses the caller's progress object; the completion callback wraps
		/// `__return`.
		/// </summary>
		public static   void gotoCombatGameMode(global::controller.gamemode.CombatGameMode combatMode, global::utils.IProgressObject progressObj, global::haxe.lang.Function __return)
		{
			// Repeats until the top of the stack is a RootGameMode; for example, a stack of Root,
			// Meta, Tab pops Tab, then Meta, and stops with Root on top.
			while (true) {
				global::controller.gamemode.GameMode currentMode = default(global::controller.gamemode.GameMode);
				global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
				if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(object))) {
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				gameModeController = global::controller.gamemode.GameModeController.s_instance;
				int stackLength = gameModeController.m_modeStack.length;
				// An empty stack gives a null current mode, and a null mode does not match the
				// type test below.
				currentMode = ((stackLength > 0) ? ((global::controller.gamemode.GameMode) (gameModeController.m_modeStack[(stackLength - 1)]) ) : null);
				bool result = ((object) (currentMode) ) is global::controller.gamemode.RootGameMode;
				if ( ! (result) ) {
					global::controller.gamemode.GameModeController gameModeController1 = default(global::controller.gamemode.GameModeController);
					if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(object))) {
						global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
					}
					
					gameModeController1 = global::controller.gamemode.GameModeController.s_instance;
					// Each pass pops exactly one mode and then looks at the new top again.
					gameModeController1.popMode();
				}
				 else {
					break;
				}
				
			}
			
			// Existing(progressObj) keeps the progress screen already on display rather than
			// opening a new interstitial.
			global::controller.gamemode.InterstitialType interstitial = global::controller.gamemode.InterstitialType.Existing(progressObj);
			global::haxe.lang.Function completionCallback = ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_gotoCombatGameMode_250__Fun(__return)) );
			global::controller.gamemode.GameModeController gameModeController2 = default(global::controller.gamemode.GameModeController);
			if (object.ReferenceEquals(global::controller.gamemode.GameModeController.s_instance, default(object))) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			gameModeController2 = global::controller.gamemode.GameModeController.s_instance;
			// The combat mode is pushed on top of the root mode, so the root mode stays underneath
			// during combat.
			gameModeController2.pushMode(combatMode, interstitial, completionCallback);
		}
		
		
		/// <summary>
		/// Clears the HUD and any open popups, then shows the autoresolve popup modally; `__return`
		/// is passed to showModal as the completion callback.
		/// </summary>
		public static   void showAutoresolve(global::model.Faction faction, global::haxe.root.Array<object> selectedUnitIDs, global::haxe.root.Array<object> missions, global::haxe.root.Array<int> scores, global::haxe.lang.Function __return)
		{
			// The metagame HUD is hidden first so it does not show under the modal popup.
			global::ngui.MetagameHUD.hideAll();
			global::ngui.PopupManager popupMan = default(global::ngui.PopupManager);
			if (object.ReferenceEquals(global::ngui.PopupManager.s_instance, default(object))) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupMan = global::ngui.PopupManager.s_instance;
			// Clearing the popup manager before showing the modal leaves autoresolve as the only
			// popup.
			popupMan.clear();
			global::ngui.Autoresolve popup = new global::ngui.Autoresolve(faction, selectedUnitIDs, missions, scores);
			global::ngui.PopupManager popupMan1 = default(global::ngui.PopupManager);
			if (object.ReferenceEquals(global::ngui.PopupManager.s_instance, default(object))) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupMan1 = global::ngui.PopupManager.s_instance;
			// A null Null<bool> lets showModal use its own default for that option.
			popupMan1.showModal(((global::ngui.UI) (popup) ), default(global::haxe.lang.Null<bool>), __return);
		}
		
		
		/// <summary>
		/// Builds the PVP loading screen from the faction, mission and unit lists, and has the
		/// interstitial manager load it; the task callback receives the screen and `__return`.
		/// </summary>
		public static   void showPVPLoadingScreen(global::model.Faction faction, string missionID, global::haxe.root.Array<object> selectedUnitIDs, global::haxe.root.Array<object> borrowUnits, global::haxe.lang.Function __return)
		{
			global::ngui.PVPLoading loading = new global::ngui.PVPLoading(faction, missionID, selectedUnitIDs, borrowUnits);
			// The task captures the loading screen so the callback can use the same instance the
			// manager shows.
			global::haxe.lang.Function task = ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_showPVPLoadingScreen_268__Fun(loading, __return)) );
			global::ngui.InterstitialManager interstitialMan = default(global::ngui.InterstitialManager);
			if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
				global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
			}
			
			interstitialMan = global::ngui.InterstitialManager.s_instance;
			// Loading and the follow-up task are both handled by the interstitial manager; this
			// method returns right away.
			interstitialMan.load<object>(loading, task);
		}
		
		
		/// <summary>
		/// Creates the world-location loading screen for a point-of-interest ID and mission ID,
		/// then loads it through the interstitial manager; if creation fails, the error goes to
		/// `__return` and nothing is loaded.
		/// </summary>
		public static   void showLoadingScreen(string poiID, string missionID, global::haxe.lang.Function __return)
		{
			global::ngui.LoadingParent loadingParent = default(global::ngui.LoadingParent);
			// The loading screen is built by a factory that returns a Result, so an unknown POI or
			// mission is reported as an error here.
			global::model.Result screenResult = global::ngui.LoadingParent.createLoadingScreen(poiID, missionID);
			switch (screenResult.index) {
				case 0:
				{
					__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(global::haxe.lang.Runtime.toString(screenResult.@params[0])));
					break;
				}
				
				
				case 1:
				{
					loadingParent = ((global::ngui.LoadingParent) (screenResult.@params[0]) );
					// Empty one-slot holder passed to the task callback; it is not filled in this
					// method.
					global::ngui.LoadingParent[] loadingParentHolder = new global::ngui.LoadingParent[1];
					global::haxe.lang.Function task = ((global::haxe.lang.Function) (new global::controller.gamemode.RootGameMode_showLoadingScreen_275__Fun(loadingParentHolder, __return)) );
					global::ngui.InterstitialManager interstitialMan = default(global::ngui.InterstitialManager);
					if (object.ReferenceEquals(global::ngui.InterstitialManager.s_instance, default(object))) {
						global::ngui.InterstitialManager.s_instance = new global::ngui.InterstitialManager();
					}
					
					interstitialMan = global::ngui.InterstitialManager.s_instance;
					// The created screen is what the manager loads; the task with `__return` runs
					// as the follow-up.
					interstitialMan.load<object>(loadingParent, task);
					break;
				}
				
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime hook that makes an instance without running the initialiser.
		/// </summary>
		public static   object __hx_createEmpty()
		{
			return new global::controller.gamemode.RootGameMode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Runtime hook that makes a fully initialised instance; the argument array is ignored.
		/// </summary>
		public static   object __hx_create(global::haxe.root.Array arr)
		{
			return new global::controller.gamemode.RootGameMode();
		}
		
		
		/// <summary>
		/// Loads the saved FTUE step type from PlayerSystem on first use and caches it. Later calls
		/// return Success without touching the player.
		/// </summary>
		public virtual   global::model.Result initializeFTUEStep()
		{
			// Guarded by the flag so the saved step is read at most once per root mode instance.
			if ( ! (this.m_isFTUEStepTypeSet) ) {
				global::model.system.PlayerSystem playerSys = default(global::model.system.PlayerSystem);
				if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(object))) {
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				playerSys = global::model.system.PlayerSystem.m_instance;
				global::model.Result stepResult = playerSys.getFTUEStep();
				switch (stepResult.index) {
					case 0:
					{
						// On failure the flag stays false, so the next call tries the read again.
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(stepResult.@params[0]));
					}
					
					
					case 1:
					{
						this.m_ftueStepType = ((global::model.component.player.FTUEStepType) (stepResult.@params[0]) );
						break;
					}
					
					
				}
				
				// Set only after a successful read; from here on m_ftueStepType is the authority
				// and the player data is not read again.
				this.m_isFTUEStepTypeSet = true;
			}
			
			// Success carries no value; callers only check the index.
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Moves to the next FTUE step type in declaration order and applies it through
		/// setFTUEStep. It fails when the current type is index 33, which the error message and
		/// createFTUEStep treat as Final.
		/// </summary>
		public virtual   global::model.Result advanceFTUE()
		{
			// Index 33 maps to FinalFTUEStep in createFTUEStep, so there is nothing left to
			// advance to.
			if (this.m_ftueStepType.index == 33) {
				return global::model.Result.Error("Cannot advance FTUE in Final state");
			}
			
			object nextStepValue = ((object) (this.m_ftueStepType) );
			global::System.Type @enum = global::haxe.root.Type.getEnum(nextStepValue);
			// Next constructor index; for example, step index 5 gives 6, which createFTUEStep
			// turns into HeroUnitReceivedFTUEStep.
			int @cons = ((int) (((global::haxe.root.Type.enumIndex(nextStepValue)) + 1)) );
			// Only moves on if the next index is within the enum's constructor count; otherwise
			// the current step value is kept and reapplied.
			if (( global::haxe.lang.Runtime.compare(((object) (@cons) ), ((object) (((int) (global::haxe.lang.Runtime.getField_f(((global::haxe.lang.HxObject) (global::haxe.root.Type.allEnums<object>(@enum))), "length", 520590566, true)) )) ) ) < 0 )) {
				// Builds the next enum value with no arguments, which fits constructors that take
				// no parameters.
				nextStepValue = ((object) (global::haxe.root.Type.createEnumIndex<object>(@enum, @cons, default(global::haxe.root.Array<object>))) );
			}
			
			// Either the next constructor or, past the end, the unchanged current step.
			global::model.component.player.FTUEStepType nextStep = ((global::model.component.player.FTUEStepType) (nextStepValue) );
			// setFTUEStep persists the new step, ends the old step object and starts the new one;
			// any error from it is passed on.
			global::model.Result setResult = this.setFTUEStep(nextStep);
			switch (setResult.index) {
				case 0:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(setResult.@params[0]));
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reapplies the current step type through setFTUEStep, which saves it again and swaps in a
		/// fresh step object of the same type.
		/// </summary>
		public virtual   global::model.Result resumeFTUE()
		{
			global::model.Result setResult = this.setFTUEStep(this.m_ftueStepType);
			switch (setResult.index) {
				case 0:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(setResult.@params[0]));
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Switches the FTUE to the given step: logs it, records it on this mode, saves it to the
		/// player, ends the current step object, builds the regular step for the type and starts
		/// it. Any failure returns an Error at that point, and the remaining stages are skipped.
		/// </summary>
		public virtual   global::model.Result setFTUEStep(global::model.component.player.FTUEStepType step)
		{
			object pos = null;
			// Debug log of the target step; the position object holds the method, class and file
			// names for the logger.
			global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, global::haxe.lang.Runtime.concat("Going to FTUE step ", ((object) (global::haxe.root.Std.@string(((object) (step) )))) ), pos, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"setFTUEStep", "controller.gamemode.RootGameMode", "RootGameMode.hx"}, new int[]{1981972957}, new double[]{300}));
			// Set before the save, so m_ftueStepType holds the new step even if the player save
			// fails below.
			this.m_ftueStepType = step;
			global::model.system.PlayerSystem playerSys = default(global::model.system.PlayerSystem);
			if (object.ReferenceEquals(global::model.system.PlayerSystem.m_instance, default(object))) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			playerSys = global::model.system.PlayerSystem.m_instance;
			// Saves the step to the player data so it is what initializeFTUEStep reads on a later
			// load.
			global::model.Result playerResult = playerSys.setFTUEStep(step);
			switch (playerResult.index) {
				case 0:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(playerResult.@params[0]));
				}
				
				
			}
			
			// Ends the old step before a new one is chosen; with no current step, ending is
			// skipped.
			if ( ! (object.ReferenceEquals(this.m_currentFTUEStep, default(object))) ) {
				global::model.Result endResult = this.m_currentFTUEStep.end();
				switch (endResult.index) {
					case 0:
					{
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(endResult.@params[0]));
					}
					
					
				}
				
			}
			
			// No interrupt flag is passed, so chooseNextState treats it as false and always
			// returns the regular step from createFTUEStep.
			global::model.Result stateResult = this.chooseNextState(step, default(global::haxe.lang.Null<bool>));
			switch (stateResult.index) {
				case 0:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(stateResult.@params[0]));
				}
				
				
				case 1:
				{
					this.m_currentFTUEStep = ((global::controller.gamemode.ftue.MetaFTUEStep) (stateResult.@params[0]) );
					break;
				}
				
				
			}
			
			// The new step is already stored in m_currentFTUEStep, so it stays current even if
			// starting it fails.
			global::model.Result startResult = this.m_currentFTUEStep.start();
			switch (startResult.index) {
				case 0:
				{
					return global::model.Result.Error(global::haxe.lang.Runtime.toString(startResult.@params[0]));
				}
				
				
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Picks the step object to run for a step type. If interrupts are allowed and the type is
		/// interruptible, it asks each interrupting step whether it is ready and takes the first in
		/// a fixed priority. Otherwise, or when none is ready, it builds the regular step. The
		/// chosen step gets a reference back to this root mode.
		/// </summary>
		public virtual   global::model.Result chooseNextState(global::model.component.player.FTUEStepType stepType, global::haxe.lang.Null<bool> allowInterruptState)
		{
			// A null argument means false, so callers that leave it out never get an interrupting
			// step.
			bool allowInterrupt = ((bool) ((! (allowInterruptState).hasValue ? false : allowInterruptState.value)) );
			global::controller.gamemode.ftue.MetaFTUEStep ftueStep = default(global::controller.gamemode.ftue.MetaFTUEStep);
			// Both conditions must hold; for example, type index 1 with interrupts allowed is
			// checked for interrupts, while index 0 never is.
			if (allowInterrupt && this.isStepInterruptible(stepType)) {
				bool ready = false;
				// Every readiness check below runs before any choice is made, and an error from
				// any of them fails the whole call.
				global::model.Result lapseRewardResult = global::controller.gamemode.ftue.LapseRewardFTUEStep.isReadyToShow();
				switch (lapseRewardResult.index) {
					case 0:
					{
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(lapseRewardResult.@params[0]));
					}
					
					
					case 1:
					{
						ready = global::haxe.lang.Runtime.toBool(lapseRewardResult.@params[0]);
						break;
					}
					
					
				}
				
				bool ready1 = false;
				global::model.Result guildInviteResult = global::controller.gamemode.ftue.GuildInviteFTUEStep.isReadyToShow();
				switch (guildInviteResult.index) {
					case 0:
					{
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(guildInviteResult.@params[0]));
					}
					
					
					case 1:
					{
						ready1 = global::haxe.lang.Runtime.toBool(guildInviteResult.@params[0]);
						break;
					}
					
					
				}
				
				bool ready2 = false;
				global::model.Result playBothSidesResult = global::controller.gamemode.ftue.PlayBothSidesFTUEStep.isReadyToShow();
				switch (playBothSidesResult.index) {
					case 0:
					{
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(playBothSidesResult.@params[0]));
					}
					
					
					case 1:
					{
						ready2 = global::haxe.lang.Runtime.toBool(playBothSidesResult.@params[0]);
						break;
					}
					
					
				}
				
				// The generic popup check is skipped unless the flag is set and popups are
				// enabled, and ready3 stays false in that case.
				bool ready3 = false;
				if (this.m_showGenericPopup) {
					// The POPUPS_ENABLED configuration value defaults to true when it is not set.
					if (((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) ).getBool("POPUPS_ENABLED", new global::haxe.lang.Null<bool>(true, true))) {
						// findNextPopup runs before isReadyToShow; only its error is checked and
						// its success value is not used here.
						global::model.Result findPopupResult = global::controller.gamemode.ftue.GenericPopupFTUEStep.findNextPopup();
						switch (findPopupResult.index) {
							case 0:
							{
								return global::model.Result.Error(global::haxe.lang.Runtime.toString(findPopupResult.@params[0]));
							}
							
							
						}
						
						global::model.Result genericPopupResult = global::controller.gamemode.ftue.GenericPopupFTUEStep.isReadyToShow();
						switch (genericPopupResult.index) {
							case 0:
							{
								return global::model.Result.Error(global::haxe.lang.Runtime.toString(genericPopupResult.@params[0]));
							}
							
							
							case 1:
							{
								ready3 = global::haxe.lang.Runtime.toBool(genericPopupResult.@params[0]);
								break;
							}
							
							
						}
						
					}
					
				}
				
				bool ready4 = false;
				global::model.Result questLogResult = global::controller.gamemode.ftue.ShowQuestLogFTUEStep.isReadyToShow();
				switch (questLogResult.index) {
					case 0:
					{
						return global::model.Result.Error(global::haxe.lang.Runtime.toString(questLogResult.@params[0]));
					}
					
					
					case 1:
					{
						ready4 = global::haxe.lang.Runtime.toBool(questLogResult.@params[0]);
						break;
					}
					
					
				}
				
				// Priority order: lapse reward, then guild invite, then play both sides, then
				// generic popup, then quest log; only the first ready one is created.
				if (ready) {
					object pos1 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Interrupting step ", ((object) (global::haxe.root.Std.@string(((object) (stepType) )))) ), " to go to LapseReward"), pos1, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"chooseNextState", "controller.gamemode.RootGameMode", "RootGameMode.hx"}, new int[]{1981972957}, new double[]{329}));
					ftueStep = new global::controller.gamemode.ftue.LapseRewardFTUEStep();
				}
				 else if (ready1) {
					object pos2 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Interrupting step ", ((object) (global::haxe.root.Std.@string(((object) (stepType) )))) ), " to go to GuildInvite"), pos2, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"chooseNextState", "controller.gamemode.RootGameMode", "RootGameMode.hx"}, new int[]{1981972957}, new double[]{332}));
					ftueStep = new global::controller.gamemode.ftue.GuildInviteFTUEStep();
				}
				 else if (ready2) {
					object pos3 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Interrupting step ", ((object) (global::haxe.root.Std.@string(((object) (stepType) )))) ), " to go to PlayBothSides"), pos3, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"chooseNextState", "controller.gamemode.RootGameMode", "RootGameMode.hx"}, new int[]{1981972957}, new double[]{335}));
					ftueStep = new global::controller.gamemode.ftue.PlayBothSidesFTUEStep(((bool) (false) ));
				}
				 else if (ready3) {
					object pos4 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Interrupting step ", ((object) (global::haxe.root.Std.@string(((object) (stepType) )))) ), " to go to GenericPopup"), pos4, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"chooseNextState", "controller.gamemode.RootGameMode", "RootGameMode.hx"}, new int[]{1981972957}, new double[]{338}));
					// The flag is cleared as soon as a generic popup is chosen, so another one
					// needs m_showGenericPopup set again.
					this.m_showGenericPopup = ((bool) (false) );
					ftueStep = new global::controller.gamemode.ftue.GenericPopupFTUEStep();
				}
				 else if (ready4) {
					object pos5 = null;
					global::logging.Logging.getLogger(default(string)).log(global::logging.Level.DEBUG, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Interrupting step ", ((object) (global::haxe.root.Std.@string(((object) (stepType) )))) ), " to go to ShowQuestLog"), pos5, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"chooseNextState", "controller.gamemode.RootGameMode", "RootGameMode.hx"}, new int[]{1981972957}, new double[]{342}));
					ftueStep = new global::controller.gamemode.ftue.ShowQuestLogFTUEStep();
				}
				
			}
			
			// No interrupt chosen, or interrupts not allowed: falls back to the regular step for
			// the type.
			if (object.ReferenceEquals(ftueStep, default(object))) {
				ftueStep = this.createFTUEStep(stepType);
			}
			
			// Every returned step, interrupting or regular, points back to this root mode.
			ftueStep.rootGameMode = ((global::controller.gamemode.RootGameMode) (this) );
			return global::model.Result.Success(ftueStep);
		}
		
		
		/// <summary>
		/// Interruptibility of the step this mode is on now, as decided by isStepInterruptible.
		/// </summary>
		public virtual   bool isCurrentStepInterruptible()
		{
			return ((bool) (this.isStepInterruptible(this.m_ftueStepType)) );
		}
		
		
		/// <summary>
		/// Fixed table of which step types may be interrupted by the optional steps in
		/// chooseNextState; for example, indices 1, 3 and 4 can be, while 0, 2 and 5 cannot.
		/// </summary>
		public virtual   bool isStepInterruptible(global::model.component.player.FTUEStepType stepType)
		{
			switch (stepType.index) {
				case 0:
				{
					return false;
				}
				
				
				case 1:
				{
					return true;
				}
				
				
				case 2:
				{
					return false;
				}
				
				
				case 3:
				{
					return true;
				}
				
				
				case 4:
				{
					return true;
				}
				
				
				case 5:
				{
					return false;
				}
				
				
				case 6:
				{
					return false;
				}
				
				
				case 7:
				{
					return false;
				}
				
				
				case 8:
				{
					return true;
				}
				
				
				case 9:
				{
					return false;
				}
				
				
				case 10:
				{
					return true;
				}
				
				
				case 11:
				{
					return false;
				}
				
				
				case 12:
				{
					return true;
				}
				
				
				case 13:
				{
					return false;
				}
				
				
				case 14:
				{
					return false;
				}
				
				
				case 15:
				{
					return false;
				}
				
				
				case 16:
				{
					return true;
				}
				
				
				case 17:
				{
					return true;
				}
				
				
				case 18:
				{
					return false;
				}
				
				
				case 19:
				{
					return true;
				}
				
				
				case 20:
				{
					return true;
				}
				
				
				case 21:
				{
					return true;
				}
				
				
				case 22:
				{
					return true;
				}
				
				
				case 23:
				{
					return true;
				}
				
				
				case 24:
				{
					return false;
				}
				
				
				case 25:
				{
					return false;
				}
				
				
				case 26:
				{
					return true;
				}
				
				
				case 27:
				{
					return false;
				}
				
				
				case 28:
				{
					return true;
				}
				
				
				case 29:
				{
					return true;
				}
				
				
				case 30:
				{
					return false;
				}
				
				
				case 31:
				{
					return true;
				}
				
				
				case 32:
				{
					return false;
				}
				
				
				case 33:
				{
					return true;
				}
				
				
				// Any index past the listed ones is treated as not interruptible.
				default:
				{
					return false;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Maps each step type index to its regular step object. Several indices share a class with
		/// different arguments: WaitForPOICompleteFTUEStep gets a POI ID, CompleteSoloPOIFTUEStep
		/// gets a metagame action, and RateUsPopupFTUEStep appears at 11, 27 and 32.
		/// </summary>
		public virtual   global::controller.gamemode.ftue.MetaFTUEStep createFTUEStep(global::model.component.player.FTUEStepType stepType)
		{
			switch (stepType.index) {
				case 0:
				{
					return new global::controller.gamemode.ftue.FirstFTUEStep();
				}
				
				
				case 1:
				{
					return new global::controller.gamemode.ftue.FirstUpgradeFTUEStep();
				}
				
				
				case 2:
				{
					return new global::controller.gamemode.ftue.PostFirstUpgradeFTUEStep();
				}
				
				
				case 3:
				{
					return new global::controller.gamemode.ftue.FirstHarvestFTUEStep();
				}
				
				
				case 4:
				{
					return new global::controller.gamemode.ftue.SecondUpgradeFTUEStep();
				}
				
				
				case 5:
				{
					return new global::controller.gamemode.ftue.PostSecondUpgradeFTUEStep();
				}
				
				
				case 6:
				{
					return new global::controller.gamemode.ftue.HeroUnitReceivedFTUEStep();
				}
				
				
				case 7:
				{
					return new global::controller.gamemode.ftue.FirstSoloPOIInfoFTUEStep();
				}
				
				
				case 8:
				{
					return new global::controller.gamemode.ftue.BeforeSwapTeamFTUEStep();
				}
				
				
				case 9:
				{
					return new global::controller.gamemode.ftue.SwapTeamFTUEStep();
				}
				
				
				case 10:
				{
					// The POI ID string passed in is the location this wait step watches.
					return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep("poi_san_francisco");
				}
				
				
				case 11:
				{
					return new global::controller.gamemode.ftue.RateUsPopupFTUEStep();
				}
				
				
				case 12:
				{
					return new global::controller.gamemode.ftue.BeforeFirstResearchFTUEStep();
				}
				
				
				case 13:
				{
					return new global::controller.gamemode.ftue.FirstResearchFTUEStep();
				}
				
				
				case 14:
				{
					return new global::controller.gamemode.ftue.CompleteSoloPOIFTUEStep(global::controller.gamemode.MetagameAction.CompleteSoloPOI);
				}
				
				
				case 15:
				{
					return new global::controller.gamemode.ftue.AutoresolveFTUEStep();
				}
				
				
				case 16:
				{
					return new global::controller.gamemode.ftue.BeforeFirstPackOpenFTUEStep();
				}
				
				
				case 17:
				{
					return new global::controller.gamemode.ftue.FirstPackOpenFTUEStep();
				}
				
				
				case 18:
				{
					return new global::controller.gamemode.ftue.CompleteSoloPOIFTUEStep(global::controller.gamemode.MetagameAction.OpenSoloPOIAndAnimate);
				}
				
				
				case 19:
				{
					return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep("poi_vancouver");
				}
				
				
				case 20:
				{
					return new global::controller.gamemode.ftue.FirstQuestFTUEStep();
				}
				
				
				case 21:
				{
					return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep("poi_new_orleans");
				}
				
				
				case 22:
				{
					return new global::controller.gamemode.ftue.PlayBothSidesFTUEStep(((bool) (true) ));
				}
				
				
				case 23:
				{
					return new global::controller.gamemode.ftue.WaitForPOIPlayedFTUEStep("poi_mexico_city");
				}
				
				
				case 24:
				{
					return new global::controller.gamemode.ftue.HarvestAddUnitFTUEStep();
				}
				
				
				case 25:
				{
					return new global::controller.gamemode.ftue.CompleteSoloPOIFTUEStep(global::controller.gamemode.MetagameAction.OpenSoloPOIAndAnimate);
				}
				
				
				case 26:
				{
					return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep("poi_lima");
				}
				
				
				case 27:
				{
					return new global::controller.gamemode.ftue.RateUsPopupFTUEStep();
				}
				
				
				case 28:
				{
					return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep("poi_lima");
				}
				
				
				case 29:
				{
					return new global::controller.gamemode.ftue.ConsumeFTUEStep();
				}
				
				
				case 30:
				{
					return new global::controller.gamemode.ftue.CompleteSoloPOIFTUEStep(global::controller.gamemode.MetagameAction.OpenSoloPOIAndAnimate);
				}
				
				
				case 31:
				{
					return new global::controller.gamemode.ftue.WaitForPOICompleteFTUEStep("poi_cairo");
				}
				
				
				case 32:
				{
					return new global::controller.gamemode.ftue.RateUsPopupFTUEStep();
				}
				
				
				case 33:
				{
					return new global::controller.gamemode.ftue.FinalFTUEStep();
				}
				
				
				// Indices past the listed ones get null.
				default:
				{
					return null;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime field setter: routes a field hash to the matching field, converting booleans
		/// through the runtime, and hands unknown hashes to GameMode.
		/// </summary>
		public override   object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			// Each hash matches one field name listed in __hx_getFields; a hash that matches none
			// falls through to the base class.
			switch (hash) {
				case 645259396:
				{
					this.m_showGenericPopup = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 2005199770:
				{
					this.m_combatListener = ((global::controller.gamemode.CombatListener) (value) );
					return value;
				}
				
				
				case 1582734257:
				{
					this.m_currentFTUEStep = ((global::controller.gamemode.ftue.MetaFTUEStep) (value) );
					return value;
				}
				
				
				case 1920198582:
				{
					this.m_ftueStepType = ((global::model.component.player.FTUEStepType) (value) );
					return value;
				}
				
				
				case 415370338:
				{
					this.m_isFTUEStepTypeSet = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				default:
				{
					// Fields not declared here, such as loaded, are set by the base class.
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime field getter: method hashes return a Closure bound to this instance, field
		/// hashes return the field value, and anything else goes to the base.
		/// </summary>
		public override   object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 797947014:
				{
					// The Closure keeps this instance and the method name, so calling it later
					// goes through __hx_invokeField.
					return new global::haxe.lang.Closure(this, "createFTUEStep", 797947014);
				}
				
				
				case 653741951:
				{
					return new global::haxe.lang.Closure(this, "isStepInterruptible", 653741951);
				}
				
				
				case 1060899930:
				{
					return new global::haxe.lang.Closure(this, "isCurrentStepInterruptible", 1060899930);
				}
				
				
				case 43942471:
				{
					return new global::haxe.lang.Closure(this, "chooseNextState", 43942471);
				}
				
				
				case 230031148:
				{
					return new global::haxe.lang.Closure(this, "setFTUEStep", 230031148);
				}
				
				
				case 2017737547:
				{
					return new global::haxe.lang.Closure(this, "resumeFTUE", 2017737547);
				}
				
				
				case 575432864:
				{
					return new global::haxe.lang.Closure(this, "advanceFTUE", 575432864);
				}
				
				
				case 2001466074:
				{
					return new global::haxe.lang.Closure(this, "initializeFTUEStep", 2001466074);
				}
				
				
				case 645259396:
				{
					return this.m_showGenericPopup;
				}
				
				
				case 2005199770:
				{
					return this.m_combatListener;
				}
				
				
				case 1582734257:
				{
					return this.m_currentFTUEStep;
				}
				
				
				case 1920198582:
				{
					// The enum value is returned as is, with the cast only fixing its static type.
					return ((global::model.component.player.FTUEStepType) (this.m_ftueStepType) );
				}
				
				
				case 415370338:
				{
					return this.m_isFTUEStepTypeSet;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runtime method call by hash: unpacks the dynamic argument array, casting each entry to
		/// the parameter type, and calls the matching method; unknown hashes go to the base.
		/// </summary>
		public override   object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 797947014:
				{
					return this.createFTUEStep(((global::model.component.player.FTUEStepType) (dynargs[0]) ));
				}
				
				
				case 653741951:
				{
					return this.isStepInterruptible(((global::model.component.player.FTUEStepType) (dynargs[0]) ));
				}
				
				
				case 1060899930:
				{
					return this.isCurrentStepInterruptible();
				}
				
				
				case 43942471:
				{
					// The second argument is turned into a Null<bool>, so a missing or null entry
					// means interrupts are not allowed.
					return this.chooseNextState(((global::model.component.player.FTUEStepType) (dynargs[0]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[1]));
				}
				
				
				case 230031148:
				{
					return this.setFTUEStep(((global::model.component.player.FTUEStepType) (dynargs[0]) ));
				}
				
				
				case 2017737547:
				{
					return this.resumeFTUE();
				}
				
				
				case 575432864:
				{
					return this.advanceFTUE();
				}
				
				
				case 2001466074:
				{
					return this.initializeFTUEStep();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds this class's five field names before the base adds its own, so the list runs from
		/// the subclass fields to the base fields.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_showGenericPopup");
			baseArr.push("m_combatListener");
			baseArr.push("m_currentFTUEStep");
			baseArr.push("m_ftueStepType");
			baseArr.push("m_isFTUEStepTypeSet");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
