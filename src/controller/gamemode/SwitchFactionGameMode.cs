/*
 * Runs the flow for creating a new player in another faction. onModeEnter hides the world HUD and
 * metagame HUD, opens a faction picker whose callbacks are createPlayer and close, and binds
 * onPlayerEvent to the PlayerSystem signaler. createPlayer stores a fresh player ID and the chosen
 * faction, sends a PlayerCreate request and a tracking event, and leaves the outcome to
 * onPlayerEvent. onPlayerEvent either logs out and back in as the new player, or shows a name
 * error that leads to retryUserName and back into createPlayer. onModeLeave undoes each step of
 * onModeEnter, and close clears popups and pops this mode.
 */
using System;


namespace controller.gamemode {
	public sealed class SwitchFactionGameMode : global::controller.gamemode.GameMode {
		/// <summary>
		/// Builds the object without running the static constructor body, so m_players,
		/// m_selectedFaction and m_newPlayerID keep their default values; __hx_createEmpty relies
		/// on this.
		/// </summary>
		public   SwitchFactionGameMode(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The real initialisation lives in the static method below, so the empty constructor can
		/// skip it.
		/// </summary>
		public   SwitchFactionGameMode(global::ngui.NumPlayers players) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::controller.gamemode.SwitchFactionGameMode.__hx_ctor_controller_gamemode_SwitchFactionGameMode(this, players);
		}
		
		
		/// <summary>
		/// Runs the GameMode initialisation first, with a default ResourceDomain, and only then
		/// stores the player count on the instance.
		/// </summary>
		public static   void __hx_ctor_controller_gamemode_SwitchFactionGameMode(global::controller.gamemode.SwitchFactionGameMode __temp_me103, global::ngui.NumPlayers players) {
			global::controller.gamemode.GameMode.__hx_ctor_controller_gamemode_GameMode(__temp_me103, default(global::utils.ResourceDomain));
			__temp_me103.m_players = players;
		}
		
		
		/// <summary>
		/// Creates an uninitialised instance through the EmptyObject constructor; the fields can be
		/// set afterwards through __hx_setField.
		/// </summary>
		public static new object __hx_createEmpty() {
			return new global::controller.gamemode.SwitchFactionGameMode(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Takes the player count from the first element of the array and runs the full
		/// constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::controller.gamemode.SwitchFactionGameMode(((global::ngui.NumPlayers) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Set by createPlayer to a new UUID on every call, so each name retry overwrites it.
		/// onPlayerEvent passes it to logoutThenLogin, so it must hold the ID of the request that
		/// was last sent.
		/// </summary>
		public string m_newPlayerID;
		
		/// <summary>
		/// Passed unchanged to both the faction picker and the name picker.
		/// </summary>
		public global::ngui.NumPlayers m_players;
		
		/// <summary>
		/// Holds its default value until createPlayer first runs. retryUserName reuses it so the
		/// name picker keeps the faction that was already chosen.
		/// </summary>
		public global::model.Faction m_selectedFaction;
		
		public override global::model.Result onModeEnter() {
			// Paired with popHideWorldHUD in onModeLeave; the push and the pop must stay balanced.
			global::ui.UIManager.pushHideWorldHUD();
			global::ui.UIManager uiManager = default(global::ui.UIManager);
			// Every singleton in this file is fetched this way: the static instance is created on
			// first use and then read back.
			if (( global::ui.UIManager.s_instance == default(global::ui.UIManager) )) {
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			uiManager = global::ui.UIManager.s_instance;
			// Paired with the pop in onModeLeave, which keeps the semaphore count even.
			uiManager.widgetHideSemaphore.push();
			global::ngui.MetagameHUD.hideAll();
			// createPlayer is given as the first callback, the second is left null, and close is
			// the third; the picker gets the stored player count.
			global::ngui.SelectFaction factionPicker = new global::ngui.SelectFaction(((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "createPlayer", ((int) (1510878077) ))) ), default(global::haxe.lang.Function), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "close", ((int) (1214453688) ))) ), this.m_players);
			// This result handler is the static ErrorGameMode.onResult, not a method of this
			// class.
			global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140) ));
			global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
			if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			// The default null flag is passed together with the shared ErrorGameMode result
			// handler.
			popupManager.showModal(factionPicker, default(global::haxe.lang.Null<bool >), onResult);
			global::haxe.lang.Function onPlayerEvent = new global::haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			// From here until onModeLeave unbinds it, every PlayerSystem event reaches
			// onPlayerEvent, including those that answer the request sent by createPlayer.
			playerSystem.signaler.bind(onPlayerEvent);
			// Returns success on every path; no step above changes the result.
			return ((global::model.Nothing) (global::model.Nothing.Success) );
		}
		
		
		public override void onModeLeave() {
			// Builds a new closure with the same target, name and hash as the one bound in
			// onModeEnter, and hands it to unbind.
			global::haxe.lang.Function onPlayerEvent = new global::haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			playerSystem = global::model.system.PlayerSystem.m_instance;
			playerSystem.signaler.unbind(onPlayerEvent);
			// Reverses onModeEnter in the opposite order: metagame HUD shown, semaphore popped,
			// world HUD hide popped.
			global::ngui.MetagameHUD.showAll();
			global::ui.UIManager uiManager = default(global::ui.UIManager);
			if (( global::ui.UIManager.s_instance == default(global::ui.UIManager) )) {
				global::ui.UIManager.s_instance = new global::ui.UIManager();
			}
			
			uiManager = global::ui.UIManager.s_instance;
			uiManager.widgetHideSemaphore.pop();
			global::ui.UIManager.popHideWorldHUD();
		}
		
		
		/// <summary>
		/// Reached from the continue button of the name-error notification. It reopens input with
		/// the faction already chosen, and its callbacks match the faction picker's, so a new name
		/// goes back through createPlayer.
		/// </summary>
		public   void retryUserName() {
			global::ngui.SelectPlayerName namePicker = new global::ngui.SelectPlayerName(this.m_selectedFaction, ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "createPlayer", ((int) (1510878077) ))) ), default(global::haxe.lang.Function), ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "close", ((int) (1214453688) ))) ), this.m_players);
			global::haxe.lang.Function onResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", ((int) (1748066140) ));
			global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
			if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.showModal(namePicker, default(global::haxe.lang.Null<bool >), onResult);
		}
		
		
		public   void createPlayer(string name, global::model.Faction faction) {
			// Each attempt gets a new ID. A retry after a name error therefore sends a different
			// ID, and the success path logs in with the newest one.
			this.m_newPlayerID = global::utils.UUID.generate();
			this.m_selectedFaction = faction;
			global::preferences.PreferencesManager preferencesManager = default(global::preferences.PreferencesManager);
			if (( global::preferences.PreferencesManager.m_instance == default(global::preferences.PreferencesManager) )) {
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			global::model.Language language = preferencesManager.getLanguage();
			// Hidden again by the else branch for event index 6, and by the handlers in the two
			// cached function classes below.
			global::ui.ActivityIndicator.show();
			global::model.network.ServerRequest req = global::model.network.ServerRequest.PlayerCreate(name, this.m_newPlayerID, this.m_selectedFaction, language, false);
			global::model.network.ServerDispatcher serverDispatcher = default(global::model.network.ServerDispatcher);
			if (( global::model.network.ServerDispatcher.m_instance == default(global::model.network.ServerDispatcher) )) {
				global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
			}
			
			serverDispatcher = global::model.network.ServerDispatcher.m_instance;
			// The return value of dispatch isn't used; this mode reacts to the request only
			// through onPlayerEvent.
			serverDispatcher.dispatch(req, default(global::haxe.lang.Null<bool >));
			global::model.service.tracking.StartOtherFactionTracker t = new global::model.service.tracking.StartOtherFactionTracker(name, this.m_newPlayerID, this.m_selectedFaction);
			// Sent with the ClientOnly filter and with the remaining optional arguments left at
			// their defaults.
			t.dispatch(((global::model.service.tracking.TrackingFilter) (global::model.service.tracking.TrackingFilter.ClientOnly) ), default(global::haxe.lang.Null<double>), null, null);
		}
		
		
		/// <summary>
		/// Only event indexes 5 and 6 are handled; every other index falls through to the default
		/// case and does nothing.
		/// </summary>
		public   void onPlayerEvent(global::model.system.@event.PlayerEvent @event) {
			// Captured so the onConfirm closure built below can call retryUserName on this
			// instance.
			global::controller.gamemode.SwitchFactionGameMode self = this;
			switch (@event.index) {
				case 5:
				{
					// Reuses one cached stateless handler held in __hx_current, which is created
					// on the first event with index 5.
					global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_80__Fun onLoggedIn = ( (( global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_80__Fun.__hx_current != default(global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_80__Fun) )) ? (global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_80__Fun.__hx_current) : (global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_80__Fun.__hx_current = new global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_80__Fun()) );
					// Logs in as the player created by the last createPlayer call, with the
					// faction stored at that time.
					global::ngui.Settings.logoutThenLogin(false, this.m_newPlayerID, this.m_selectedFaction, onLoggedIn);
					break;
				}
				
				
				case 6:
				{
					// Event index 6 carries a CreatePlayerReturn in its first parameter.
					global::model.system.CreatePlayerReturn @return = ((global::model.system.CreatePlayerReturn) (@event.@params[0]) );
					// Starts with no value. Only a return with index 1 sets it; for example a
					// return with index 1 yields select_playername_error and shows the
					// notification, while any other index leaves it empty and goes to the else
					// branch.
					global::haxe.lang.Null<int> errorKey = new global::haxe.lang.Null<int>(default(int), false);
					switch (@return.index) {
						case 1:
						{
							global::model.component.locale.LocaleComponent locale = default(global::model.component.locale.LocaleComponent);
							// Loads the locale singleton component and caches it in
							// Locale.m_template. The lookup runs only when the cache is empty and
							// its result is used only when its index is 1.
							if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
								global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
								switch (_g.index) {
									case 1:
									{
										global::model.component.locale.LocaleComponent l = ((global::model.component.locale.LocaleComponent) (_g.@params[0]) );
										global::ngui.Locale.m_template = l;
										break;
									}
									
								}
								
							}
							
							
							locale = global::ngui.Locale.m_template;
							errorKey = new global::haxe.lang.Null<int>(locale.select_playername_error, true);
							break;
						}
						
						
					}
					
					
					if (errorKey.hasValue) {
						global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
						if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
							global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
						}
						
						popupManager = global::ngui.PopupManager.s_instance;
						// Clears the open pickers before the notification is shown.
						popupManager.clear();
						global::model.component.locale.LocaleComponent locale1 = default(global::model.component.locale.LocaleComponent);
						if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
							global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(global::model.component.locale.LocaleComponent));
							switch (_g1.index) {
								case 1:
								{
									global::model.component.locale.LocaleComponent l1 = ((global::model.component.locale.LocaleComponent) (_g1.@params[0]) );
									global::ngui.Locale.m_template = l1;
									break;
								}
								
							}
							
						}
						
						
						locale1 = global::ngui.Locale.m_template;
						global::model.component.locale.PreloadLocaleComponent preloadLocale = default(global::model.component.locale.PreloadLocaleComponent);
						// Loaded and cached like the locale above. It supplies the text of the
						// continue button.
						if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
							global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(string), typeof(global::model.component.locale.PreloadLocaleComponent));
							switch (_g2.index) {
								case 1:
								{
									global::model.component.locale.PreloadLocaleComponent l2 = ((global::model.component.locale.PreloadLocaleComponent) (_g2.@params[0]) );
									global::ngui.Locale.m_preload = l2;
									break;
								}
								
							}
							
						}
						
						
						preloadLocale = global::ngui.Locale.m_preload;
						// Holds a reference to this mode, so pressing continue calls retryUserName
						// on this instance.
						global::haxe.lang.Function onConfirm = new global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_97__Fun(self);
						// A stateless handler cached in __hx_current, like onLoggedIn.
						global::haxe.lang.Function onResult = ( (( global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_103__Fun.__hx_current != default(global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_103__Fun) )) ? (global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_103__Fun.__hx_current) : (global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_103__Fun.__hx_current = new global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_103__Fun()) );
						global::ngui.PopupManager popupManager1 = default(global::ngui.PopupManager);
						if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
							global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
						}
						
						popupManager1 = global::ngui.PopupManager.s_instance;
						// Builds the notification from the error title, the message key in
						// errorKey.value, the continue button text and onConfirm, and shows it
						// with the flag set to true.
						popupManager1.show<object>(new global::ngui.Notification(locale1.select_playername_error_title, default(global::haxe.root.Array<object>), errorKey.value, default(global::haxe.root.Array<object>), preloadLocale.button_continue, ((global::haxe.lang.Function) (onConfirm) ), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Function), default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), new global::haxe.lang.Null<bool >(true, true), onResult);
					}
					 else {
						// No error key was set, so only the activity indicator is hidden and no
						// popup is opened.
						global::ui.ActivityIndicator.hide();
					}
					
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Cancel callback of both pickers. It clears all popups, then pops the current mode from
		/// the GameModeController.
		/// </summary>
		public   void close() {
			global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
			if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.clear();
			global::controller.gamemode.GameModeController gameModeController = default(global::controller.gamemode.GameModeController);
			if (( global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController) )) {
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			gameModeController = global::controller.gamemode.GameModeController.s_instance;
			gameModeController.popMode();
		}
		
		
		/// <summary>
		/// Dispatches on the precomputed field hash. Any field not declared here is passed on to
		/// GameMode.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1135544431:
					{
						// A faction arrives as a boxed int and is cast back to the enum.
						this.m_selectedFaction = ((global::model.Faction) (((int) (value) )) );
						return value;
					}
					
					
					case 345446624:
					{
						this.m_players = ((global::ngui.NumPlayers) (value) );
						return value;
					}
					
					
					case 103780330:
					{
						// The ID is converted through the runtime string conversion instead of a
						// plain cast.
						this.m_newPlayerID = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new bound closure on each call, field hashes return the current
		/// value, and anything else is passed to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1214453688:
					{
						return new global::haxe.lang.Closure(this, "close", ((int) (1214453688) ));
					}
					
					
					case 1603111450:
					{
						return new global::haxe.lang.Closure(this, "onPlayerEvent", ((int) (1603111450) ));
					}
					
					
					case 1510878077:
					{
						return new global::haxe.lang.Closure(this, "createPlayer", ((int) (1510878077) ));
					}
					
					
					case 532753854:
					{
						return new global::haxe.lang.Closure(this, "retryUserName", ((int) (532753854) ));
					}
					
					
					case 1708821877:
					{
						return new global::haxe.lang.Closure(this, "onModeLeave", ((int) (1708821877) ));
					}
					
					
					case 1678624150:
					{
						return new global::haxe.lang.Closure(this, "onModeEnter", ((int) (1678624150) ));
					}
					
					
					case 1135544431:
					{
						return this.m_selectedFaction;
					}
					
					
					case 345446624:
					{
						return this.m_players;
					}
					
					
					case 103780330:
					{
						return this.m_newPlayerID;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls the void methods directly and returns null after the switch.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1678624150:
					// The overridden mode hooks don't get a direct case and go through the
					// runtime's slow reflective call.
					case 1708821877:
					{
						return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
					}
					
					
					case 1214453688:
					{
						this.close();
						break;
					}
					
					
					case 1603111450:
					{
						this.onPlayerEvent(((global::model.system.@event.PlayerEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 1510878077:
					{
						// Expects the name in the first argument and the faction as an int in the
						// second, the same order createPlayer receives from the pickers.
						this.createPlayer(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::model.Faction) (((int) (dynargs[1]) )) ));
						break;
					}
					
					
					case 532753854:
					{
						this.retryUserName();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's three fields before those of the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_selectedFaction");
			baseArr.push("m_players");
			baseArr.push("m_newPlayerID");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}


namespace controller.gamemode {
	/// <summary>
	/// Arity-one handler passed to logoutThenLogin. It hides the activity indicator and forwards
	/// the result to ErrorGameMode.onResult.
	/// </summary>
	public class SwitchFactionGameMode_onPlayerEvent_80__Fun : global::haxe.lang.Function {
		public   SwitchFactionGameMode_onPlayerEvent_80__Fun() : base(((int) (1) ), ((int) (0) )) {
		}
		
		
		/// <summary>
		/// A single shared instance, created lazily in onPlayerEvent.
		/// </summary>
		public static global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_80__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// Uses the dynamic argument unless it is the runtime's undefined marker, in which case
			// it boxes the float argument, and casts the chosen value to Result.
			global::model.Result @result = ((global::model.Result) (((object) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) )) )) ));
			global::ui.ActivityIndicator.hide();
			global::controller.gamemode.ErrorGameMode.onResult(@result);
			return default(object);
		}
		
		
	}
}


namespace controller.gamemode {
	/// <summary>
	/// Zero-argument handler for the notification's continue button. It stores the mode it was
	/// created for.
	/// </summary>
	public class SwitchFactionGameMode_onPlayerEvent_97__Fun : global::haxe.lang.Function {
		public   SwitchFactionGameMode_onPlayerEvent_97__Fun(global::controller.gamemode.SwitchFactionGameMode _g) : base(((int) (0) ), ((int) (0) )) {
			this._g = _g;
		}
		
		
		public global::controller.gamemode.SwitchFactionGameMode _g;
		
		public override object __hx_invoke0_o() {
			global::controller.gamemode.SwitchFactionGameMode _g = this._g;
			_g.retryUserName();
			// Returns success once the name picker has been shown again.
			return ((global::model.Nothing) (global::model.Nothing.Success) );
		}
		
		
	}
}


namespace controller.gamemode {
	/// <summary>
	/// Result handler for the name-error notification. It does the same work as the login handler:
	/// it hides the activity indicator and passes the result to ErrorGameMode.onResult.
	/// </summary>
	public class SwitchFactionGameMode_onPlayerEvent_103__Fun : global::haxe.lang.Function {
		public   SwitchFactionGameMode_onPlayerEvent_103__Fun() : base(((int) (1) ), ((int) (0) )) {
		}
		
		
		public static global::controller.gamemode.SwitchFactionGameMode_onPlayerEvent_103__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			// The argument is chosen and cast in the same way as in the login handler.
			global::model.Result @result = ((global::model.Result) (((object) (( (( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? ((object) (__fn_float1) ) : ((object) (__fn_dyn1) )) )) ));
			global::ui.ActivityIndicator.hide();
			global::controller.gamemode.ErrorGameMode.onResult(@result);
			return default(object);
		}
		
		
	}
}
