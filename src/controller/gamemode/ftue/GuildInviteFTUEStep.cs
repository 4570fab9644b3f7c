/*
 * Runs a first-time-user step that offers the player a guild invitation popup while the world map
 * is the top game mode. start checks isReadyToShow, sets m_state to WaitForMode, subscribes
 * onGameModeEvent to the GameModeController signaler and calls update once; each later mode event
 * calls update again. update is a three-state machine. It waits for the world map, has
 * startWaiting request the invite guild, and once callbacks fill m_guildInfo and set ShowPopup, it
 * shows the modal. The callbacks share m_isWaiting, so a reply after leaving the map, or after
 * end, leaves m_state alone.
 */
using System;
using haxe.lang;
using haxe.root;
using haxe.ds;

namespace controller.gamemode.ftue{
	/// <summary>
	/// Derives from MetaFTUEStep and overrides start, end and createTabMode. The other members
	/// drive the popup flow or give the dynamic runtime access to fields and methods by name and
	/// key.
	/// </summary>
	public class GuildInviteFTUEStep : MetaFTUEStep {
		/// <summary>
		/// Sets the class-wide isInterruptible flag to true once, when the type is first used.
		/// </summary>
		static GuildInviteFTUEStep() {
			global::controller.gamemode.ftue.GuildInviteFTUEStep.isInterruptible = true;
		}
		
		
		/// <summary>
		/// Constructs without running field setup; __hx_createEmpty uses it when the runtime builds
		/// an instance and fills the fields itself.
		/// </summary>
		public GuildInviteFTUEStep(global::haxe.lang.EmptyObject empty)
			: base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Normal construction path: delegates to the static initialiser, which sets the starting
		/// field values.
		/// </summary>
		public GuildInviteFTUEStep() {
			unchecked {
			#line 13 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::controller.gamemode.ftue.GuildInviteFTUEStep.__hx_ctor_controller_gamemode_ftue_GuildInviteFTUEStep(((global::controller.gamemode.ftue.GuildInviteFTUEStep) (this) ));
			}
		}
		
		
		/// <summary>
		/// Starts with no request pending and m_actAsFtueStep off. m_state and m_guildInfo keep
		/// their defaults until start and startWaiting set them.
		/// </summary>
		public static void __hx_ctor_controller_gamemode_ftue_GuildInviteFTUEStep(global::controller.gamemode.ftue.GuildInviteFTUEStep __temp_me124) {
			unchecked {
			#line 21 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			__temp_me124.m_isWaiting = false;
			#line 19 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			__temp_me124.m_actAsFtueStep = false;
			}
		}
		
		
		/// <summary>
		/// Reports whether the guild invite popup may be shown, as a Success carrying a bool. No
		/// path here returns Error, so callers only need the carried value. start uses it as its
		/// gate.
		/// </summary>
		public static global::model.Result isReadyToShow() {
			unchecked {
			#line 35 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::notification.GuildInviteNotificationManager notificationManager = default(global::notification.GuildInviteNotificationManager);
			#line 35 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Creates the notification manager singleton on first use, so this static check works
			// even if nothing else has touched the manager yet.
			if (( global::notification.GuildInviteNotificationManager.m_instance == default(object) )) {
				#line 35 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				global::notification.GuildInviteNotificationManager.m_instance = new global::notification.GuildInviteNotificationManager();
			}
			#line 35 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			notificationManager = global::notification.GuildInviteNotificationManager.m_instance;
			
			#line 36 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			bool result = notificationManager.isReadyForPopup();
			#line 38 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// The bool is boxed into the Result; start reads it back with Runtime.toBool.
			return global::model.Result.Success(((object) (result) ));
			}
		}
		
		
		/// <summary>
		/// Factory for the dynamic runtime: builds an instance through the empty constructor,
		/// skipping initialisation.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
			#line 13 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			return new global::controller.gamemode.ftue.GuildInviteFTUEStep(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Factory for the dynamic runtime. The argument array is ignored, and the parameterless
		/// constructor runs the normal initialisation.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
			#line 13 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			return new global::controller.gamemode.ftue.GuildInviteFTUEStep();
			}
		}
		
		
		/// <summary>
		/// Shared by every instance; the static constructor sets it to true.
		/// </summary>
		public static bool isInterruptible;
		
		public bool m_actAsFtueStep;
		
		/// <summary>
		/// Current step of the popup flow, consulted by update. It is WaitForMode until the world
		/// map is on top, RequestGuild while a guild is fetched, and ShowPopup once guild data has
		/// arrived. update, start and both callbacks write it.
		/// </summary>
		public global::controller.gamemode.ftue._GuildInviteFTUEStep.State m_state;
		
		/// <summary>
		/// True from startWaiting until stopWaiting; while true the activity indicator is shown and
		/// a guild reply is still wanted. The callbacks check it, so a reply that arrives after the
		/// player leaves the map or after end does not move the state.
		/// </summary>
		public bool m_isWaiting;
		
		/// <summary>
		/// Guild offered in the popup. It is cleared when a request starts, set by the guild-info
		/// callback, and possibly replaced by the first recommended guild. update's popup branch
		/// requires it to be non-null.
		/// </summary>
		public global::model.db.GuildInfo m_guildInfo;
		
		/// <summary>
		/// Begins the step in a fixed order: base start, the readiness gate, subscription, then one
		/// immediate update. The immediate update means a player already on the world map does not
		/// have to wait for the next mode event.
		/// </summary>
		public override global::model.Result start() {
			unchecked {
			#line 43 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			{
				#line 43 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// base.start must succeed first; its error message is wrapped in a new Error and
				// returned before any check here runs.
				global::model.Result _g = base.start();
				
				#line 43 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// Index 0 is the Error case carrying a message and index 1 is Success; every
				// Result in this class is read this way.
				switch (_g.index) {
					case 0:
					{
						#line 46 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						string x = Runtime.toString(_g.@params[0]);
						
						#line 46 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 44 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						global::model.Nothing _g0 = ((global::model.Nothing) (_g.@params[0]) );
					}
					
					break;
				}
			}
			
			#line 51 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			bool isReady = false;
			
			#line 52 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			{
				#line 52 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				global::model.Result _g0 = global::controller.gamemode.ftue.GuildInviteFTUEStep.isReadyToShow();
				
				#line 52 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				switch (_g0.index) {
					case 0:
					{
						#line 55 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						string x = Runtime.toString(_g0.@params[0]);
						
						#line 55 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 53 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						bool @value = Runtime.toBool(_g0.@params[0]);
						
						#line 57 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						isReady = @value;
						#line 53 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						break;
					}
				}
			}
			
			#line 61 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// When the notification manager is not ready, start returns an Error and nothing is
			// subscribed or changed.
			if ( ! (isReady) ) {
				#line 63 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				return global::model.Result.Error("Cannot start GuildInviteFTUEStep because isReadyToShow() is false");
			}
			
			#line 65 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// The state must be set before update runs below, because update switches on it.
			this.m_state = global::controller.gamemode.ftue._GuildInviteFTUEStep.State.WaitForMode;
			
			#line 67 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			Function handler = default(global::haxe.lang.Closure);
			
			#line 67 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// The closure pairs this instance with the method name; 644907718 is the key that
			// __hx_getField and __hx_invokeField map to onGameModeEvent.
			handler = new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onGameModeEvent"), ((int) (644907718) ));
			
			#line 68 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
			
			#line 68 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// GameModeController is a lazily created singleton; the same null check is repeated at
			// every use.
			if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
				#line 68 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			#line 68 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			controller = global::controller.gamemode.GameModeController.s_instance;
			
			#line 69 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// From here on, GameModeController signals reach onGameModeEvent until end unbinds it.
			controller.signaler.bind(handler);
			
			#line 71 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			{
				#line 71 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// Runs the state machine once now. An error from this first update is returned
				// from start, and by then the handler is already bound.
				global::model.Result _g1 = this.update();
				
				#line 71 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				switch (_g1.index) {
					case 0:
					{
						#line 74 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						string x1 = Runtime.toString(_g1.@params[0]);
						
						#line 74 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						return global::model.Result.Error(((string) (x1) ));
					}
					
					
					case 1:
					{
						#line 72 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						global::model.Nothing _g2 = ((global::model.Nothing) (_g1.@params[0]) );
						
						#line 75 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						bool _g3 = false;
						
						#line 75 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						if (! ((_g3)) ) {
							#line 72 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							break;
						}
					}
					
					break;
				}
			}
			
			#line 78 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Tears the step down after the base end succeeds: unsubscribes from mode events and
		/// cancels any pending wait.
		/// </summary>
		public override global::model.Result end() {
			unchecked {
			#line 82 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			{
				#line 82 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// If the base teardown fails, its error is returned before anything below runs.
				global::model.Result _g = base.end();
				
				#line 82 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				switch (_g.index) {
					case 0:
					{
						#line 85 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						string x = Runtime.toString(_g.@params[0]);
						
						#line 85 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 83 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						global::model.Nothing _g0 = ((global::model.Nothing) (_g.@params[0]) );
					}
					
					break;
				}
			}
			
			#line 90 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			Function handler = default(global::haxe.lang.Closure);
			
			#line 90 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// A new closure with the same target, name and key as the one bound in start is handed
			// to unbind.
			handler = new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onGameModeEvent"), ((int) (644907718) ));
			
			#line 91 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::controller.gamemode.GameModeController controller = default(global::controller.gamemode.GameModeController);
			
			#line 91 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
				#line 91 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			#line 91 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			controller = global::controller.gamemode.GameModeController.s_instance;
			
			#line 92 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// After this, mode changes no longer reach onGameModeEvent; only a guild request
			// already issued can still call back.
			controller.signaler.unbind(handler);
			
			#line 94 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Hides the activity indicator if a guild request is still pending and clears
			// m_isWaiting, so a late callback leaves m_state alone.
			this.stopWaiting();
			
			#line 96 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Reacts to mode-controller signals. Only event index 1, whose first parameter is a
		/// GameMode, reruns update; other indices do nothing. The mode itself is not used, because
		/// update reads the mode stack directly.
		/// </summary>
		public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event) {
			unchecked {
			#line 99 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			int _g_index = ((global::controller.gamemode.GameModeEvent) (@event) ).index;
			
			#line 106 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::model.Result gml;
			
			#line 109 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			{
				#line 105 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				if (( _g_index == 1 )) {
					#line 105 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					global::controller.gamemode.GameMode gm0 = ((global::controller.gamemode.GameMode) (@event.@params[0]) );
					
					#line 107 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					gml = this.update();
					
					#line 106 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					// The handler returns void, so the update result goes to
					// ErrorGameMode.onResult instead of being returned.
					global::controller.gamemode.ErrorGameMode.onResult(gml);
				}
			}
			}
		}
		
		
		/// <summary>
		/// Starts the asynchronous guild lookup for the RequestGuild state. It marks the step as
		/// waiting, shows the indicator and clears the previous guild. It then requests the guild
		/// whose ID the preferences hold for the current player. The reply arrives later in
		/// GuildInviteFTUEStep_startWaiting_92__Fun, so Success here only means the request was
		/// issued.
		/// </summary>
		public virtual global::model.Result startWaiting() {
			unchecked {
			#line 166 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Captured by the callback so it can write back into this step.
			GuildInviteFTUEStep _gthis = this;
			
			#line 168 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			this.m_isWaiting = true;
			
			#line 170 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Shown before the lookups below; stopWaiting is the matching hide.
			global::ui.ActivityIndicator.show();
			
			#line 172 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Cleared so update cannot show a guild left over from an earlier request.
			this.m_guildInfo = default(global::model.db.GuildInfo);
			
			#line 174 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			string playerID = default(string);
			
			#line 176 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			
			#line 176 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (( global::model.system.PlayerSystem.m_instance == default(object) )) {
				#line 176 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			
			#line 176 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			playerSystem = global::model.system.PlayerSystem.m_instance;
			
			#line 177 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// The player ID comes from the session service found through ServiceLocator; it is the
			// key for the stored invite guild ID.
			playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
			
			#line 179 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::preferences.PreferencesManager preferencesManager = default(global::preferences.PreferencesManager);
			
			#line 179 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (( global::preferences.PreferencesManager.m_instance == default(object) )) {
				#line 179 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
			}
			
			#line 179 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			preferencesManager = global::preferences.PreferencesManager.m_instance;
			
			#line 180 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Preferences supply the invite guild ID for this player ID; it is passed unchanged to
			// requestGuildInfo.
			string guildID = preferencesManager.getGuildInviteGuildID(playerID);
			
			#line 182 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::model.component.guild.GuildComponent gc = default(global::model.component.guild.GuildComponent);
			
			#line 182 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			{
				#line 182 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// Reads the Guild singleton component only for its maxGuildSize; a failed lookup
				// returns its error.
				global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString("Guild"), default(global::model.entity.ModelEntity), typeof(global::model.component.guild.GuildComponent));
				
				#line 182 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				switch (_g.index) {
					case 0:
					{
						#line 184 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						string x = Runtime.toString(_g.@params[0]);
						
						#line 184 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						return global::model.Result.Error(((string) (x) ));
					}
					
					
					case 1:
					{
						#line 182 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						global::model.component.guild.GuildComponent value = ((global::model.component.guild.GuildComponent) (_g.@params[0]) );
						
						#line 185 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						gc = value;
						#line 182 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						break;
					}
				}
			}
			
			#line 187 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			int maxMembers = gc.maxGuildSize;
			
			#line 189 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// maxMembers is copied into the callback now, so the capacity check uses the size read
			// at request time. Example: with maxGuildSize 30, a returned guild with 30 members
			// counts as full and triggers the recommended-guild fallback, while 29 members shows
			// that guild.
			global::utils.GuildUtils.requestGuildInfo(guildID, new global::controller.gamemode.ftue.GuildInviteFTUEStep_startWaiting_92__Fun(((int) (maxMembers) ), ((global::controller.gamemode.ftue.GuildInviteFTUEStep) (_gthis) )));
			
			#line 218 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// Success means the request was sent, not that a guild was found; the outcome arrives
			// through the callback.
			return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Ends a pending wait. Calling it again, or when nothing is pending, changes nothing.
		/// Called from end, from update when the player leaves the map, and from both callbacks
		/// before they move to ShowPopup.
		/// </summary>
		public virtual void stopWaiting() {
			unchecked {
			#line 226 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			string gml = default(string);
			
			#line 228 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (this.m_isWaiting) {
				#line 228 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				gml = "turn off";
			}
			else {
				#line 228 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				gml = "IGNORED";
			}
			
			#line 230 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (this.m_isWaiting) {
				#line 232 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// This hide pairs with the show in startWaiting; the m_isWaiting guard keeps the
				// two balanced.
				global::ui.ActivityIndicator.hide();
				
				#line 234 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				this.m_isWaiting = false;
			}
			}
		}
		
		
		/// <summary>
		/// Advances the popup state machine from the current mode stack and m_state. After changing
		/// the state it may call itself, so the next state acts in the same call. It runs from
		/// start, from mode events and from the guild callbacks.
		/// </summary>
		public virtual global::model.Result update() {
			unchecked {
			#line 237 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::controller.gamemode.GameMode currentMode = default(global::controller.gamemode.GameMode);
			
			#line 239 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::controller.gamemode.GameModeController modeController = default(global::controller.gamemode.GameModeController);
			
			#line 239 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (( global::controller.gamemode.GameModeController.s_instance == default(object) )) {
				#line 239 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
			}
			
			#line 239 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			modeController = global::controller.gamemode.GameModeController.s_instance;
			
			#line 240 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::controller.gamemode.GameModeController mc = modeController;
			
			#line 241 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// The current mode is the last entry of m_modeStack; an empty stack gives null, which
			// counts as not on the world map. Example: with a stack length of 3, index 2 is read.
			int stackLength = mc.m_modeStack.length;
			
			#line 242 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			if (( stackLength > 0 )) {
				#line 242 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				currentMode = ((global::controller.gamemode.GameMode) (mc.m_modeStack[(stackLength - 1)]) );
			}
			else {
				#line 242 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				currentMode = default(global::controller.gamemode.GameMode);
			}
			
			#line 244 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			global::controller.gamemode.WorldMapGameMode mapMode = default(global::controller.gamemode.WorldMapGameMode);
			
			#line 245 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			// mapMode is non-null only when the topmost mode is a WorldMapGameMode; a map mode
			// lower in the stack does not count.
			if (( currentMode is global::controller.gamemode.WorldMapGameMode )) {
				#line 246 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				mapMode = ((global::controller.gamemode.WorldMapGameMode) (currentMode) );
			}
			else {
				#line 245 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				mapMode = default(global::controller.gamemode.WorldMapGameMode);
			}
			
			#line 248 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			{
				#line 248 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				// Switches on the state's index; only indices 0, 1 and 2 have branches, and any
				// other index leaves everything as it is.
				int _g1 = this.m_state.index;
				
				#line 248 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
				switch (_g1) {
					// Waiting for the map: nothing happens until the world map is on top, then the
					// state becomes RequestGuild.
					case 0:
					{
						#line 250 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						if (( mapMode != default(object) )) {
							#line 251 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							this.m_state = global::controller.gamemode.ftue._GuildInviteFTUEStep.State.RequestGuild;
							
							#line 252 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							{
								#line 252 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
								// The recursive call lets the RequestGuild branch start the guild
								// lookup in this same update instead of waiting for another mode
								// event; its error is returned.
								global::model.Result _g2 = this.update();
								
								#line 252 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
								switch (_g2.index) {
									case 0:
									{
										#line 255 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
										string x = Runtime.toString(_g2.@params[0]);
										
										#line 255 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
										return global::model.Result.Error(((string) (x) ));
									}
									
									
									case 1:
									{
										#line 253 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
										global::model.Nothing _g3 = ((global::model.Nothing) (_g2.@params[0]) );
										
										#line 256 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
										bool _g4 = false;
										
										#line 256 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
										if (! ((_g4)) ) {
											#line 253 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
											break;
										}
									}
									
									break;
								}
							}
						}
					}
					
					break;
					
					
					// Requesting: leaving the map cancels the wait and returns to WaitForMode.
					// Staying on the map starts a lookup unless one is already pending.
					case 1:
					{
						#line 258 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						if (( mapMode == default(object) )) {
							#line 259 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							this.stopWaiting();
							
							#line 262 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							this.m_state = global::controller.gamemode.ftue._GuildInviteFTUEStep.State.WaitForMode;
						}
						else {
							#line 262 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							// m_isWaiting stops repeated mode events from issuing a second lookup
							// while the first is outstanding.
							if ( ! (this.m_isWaiting) ) {
								#line 264 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
								{
									#line 264 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
									global::model.Result _g2 = this.startWaiting();
									
									#line 264 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
									switch (_g2.index) {
										case 0:
										{
											#line 267 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
											string x = Runtime.toString(_g2.@params[0]);
											
											#line 267 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
											return global::model.Result.Error(((string) (x) ));
										}
										
										
										case 1:
										{
											#line 265 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
											global::model.Nothing _g3 = ((global::model.Nothing) (_g2.@params[0]) );
											
											#line 268 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
											bool _g4 = false;
											
											#line 268 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
											if (! ((_g4)) ) {
												#line 265 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
												break;
											}
										}
										
										break;
									}
								}
							}
						}
					}
					
					break;
					
					
					// Showing: reached after a callback sets ShowPopup. The popup needs both guild
					// data and the world map on top. If either is missing, the state falls back to
					// WaitForMode without a new request, and the next map arrival starts a fresh
					// lookup.
					case 2:
					{
						#line 272 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
						if (( ( this.m_guildInfo != default(object) ) && ( mapMode != default(object) ) )) {
							#line 274 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							// The popup is built from the guild the callbacks chose.
							global::ngui.guild.GuildInvite popup = new global::ngui.guild.GuildInvite(this.m_guildInfo);
							
							#line 275 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							Function loadCallback = default(global::haxe.lang.Closure);
							
							#line 275 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							// The modal's load callback is the static ErrorGameMode.onResult,
							// wrapped as a closure on that type.
							loadCallback = new global::haxe.lang.Closure(((object) (typeof(global::controller.gamemode.ErrorGameMode)) ), global::haxe.lang.Runtime.toString("onResult"), ((int) (1748066140) ));
							
							#line 276 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
							
							#line 276 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							if (( global::ngui.PopupManager.s_instance == default(object) )) {
								#line 276 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
								global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
							}
							
							#line 276 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							popupManager = global::ngui.PopupManager.s_instance;
							
							#line 277 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							popupManager.showModal(popup, default(global::haxe.lang.Null<bool>), loadCallback);
							
							#line 279 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							// resumeFTUE is called on rootGameMode once the modal has been
							// requested; its error is returned from update.
							global::model.Result _g11 = this.rootGameMode.resumeFTUE();
							
							#line 279 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							switch (_g11.index) {
								case 0:
								{
									#line 282 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
									string x1 = Runtime.toString(_g11.@params[0]);
									
									#line 282 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
									return global::model.Result.Error(((string) (x1) ));
								}
								
								
								case 1:
								{
									#line 280 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
									global::model.Nothing _g12 = ((global::model.Nothing) (_g11.@params[0]) );
									
									#line 283 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
									bool _g21 = false;
									
									#line 283 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
									if (! ((_g21)) ) {
										#line 280 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
										break;
									}
								}
								
								break;
							}
						}
						else {
							#line 287 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
							this.m_state = global::controller.gamemode.ftue._GuildInviteFTUEStep.State.WaitForMode;
						}
					}
					
					break;
				}
			}
			
			#line 291 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Builds the tab mode for this step: a WorldMapGameMode with a Default action in every
		/// case. enterAction is ignored and only returningFromMission is passed on.
		/// </summary>
		public override global::controller.gamemode.MetaTabGameMode createTabMode(global::controller.gamemode.MetagameAction enterAction, bool returningFromMission) {
			unchecked {
			#line 293 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
			return new global::controller.gamemode.WorldMapGameMode(global::controller.gamemode.MetagameAction.Default(null), ((bool) (returningFromMission) ));
			}
		}
		
		
		/// <summary>
		/// Writes a field by key for the dynamic runtime. The four fields of this class are handled
		/// here, and any other key goes to the base class. Booleans are converted with
		/// Runtime.toBool.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
			#line 9 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			switch (hash) {
				case 1057268271:
				{
					#line 12 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					this.m_guildInfo = ((global::model.db.GuildInfo) (value) );
					
					#line 12 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return value;
				}
				
				
				case 494701873:
				{
					#line 13 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					this.m_isWaiting = global::haxe.lang.Runtime.toBool(value);
					
					#line 13 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return value;
				}
				
				
				case 882265471:
				{
					#line 14 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					this.m_state = ((global::controller.gamemode.ftue._GuildInviteFTUEStep.State) (value) );
					
					#line 14 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return value;
				}
				
				
				case 612565500:
				{
					#line 15 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					this.m_actAsFtueStep = global::haxe.lang.Runtime.toBool(value);
					
					#line 15 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return value;
				}
				
				
				default:
				{
					#line 16 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			}
		}
		
		
		/// <summary>
		/// Reads a field or method by key. Method keys return a closure bound to this instance,
		/// field keys return the stored value, and unknown keys go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
			#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			int _g1 = hash;
			
			#line 85 "C:\\HaxeToolkit\\haxe\\std/cs/internal/Function.hx"
			switch (_g1) {
				// Each read of a method key builds a new closure, so two reads give distinct
				// objects.
				case 689537212:
				{
					#line 292 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("createTabMode"), ((int) (689537212) ));
				}
				
				
				case 117802505:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("update"), ((int) (117802505) ));
				}
				
				
				case 786433451:
				{
					#line 225 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("stopWaiting"), ((int) (786433451) ));
				}
				
				
				case 1356057931:
				{
					#line 165 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("startWaiting"), ((int) (1356057931) ));
				}
				
				
				case 644907718:
				{
					#line 98 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("onGameModeEvent"), ((int) (644907718) ));
				}
				
				
				case 5047259:
				{
					#line 81 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("end"), ((int) (5047259) ));
				}
				
				
				case 67859554:
				{
					#line 42 "src/game/controller/gamemode/ftue/GuildInviteFTUEStep.hx"
					return new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("start"), ((int) (67859554) ));
				}
				
				
				// Field keys return the stored value; the booleans come back boxed.
				case 1057268271:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return this.m_guildInfo;
				}
				
				
				case 494701873:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return this.m_isWaiting;
				}
				
				
				case 882265471:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return this.m_state;
				}
				
				
				case 612565500:
				{
					#line 10 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
					return this.m_actAsFtueStep;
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
		/// Calls a method by key with its arguments in dynargs. start, end and createTabMode go
		/// through slowCallField, while update and startWaiting return their Result. stopWaiting
		/// and onGameModeEvent return void, so their cases break out and the method returns null.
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
					
					
					case 786433451:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						#pragma warning disable 162, 429
						this.stopWaiting();
						#pragma warning restore 162, 429
					}
					break;
					
					
					case 1356057931:
					{
						#line 11 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
						#pragma warning disable 162, 429
						return this.startWaiting();
						#pragma warning restore 162, 429
					}
					
					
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
		/// Adds this class's four field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
			#line 18 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			baseArr.push("m_guildInfo");
			
			#line 19 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			baseArr.push("m_isWaiting");
			
			#line 20 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			baseArr.push("m_state");
			
			#line 21 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			baseArr.push("m_actAsFtueStep");
			
			#line 17 "C:\\HaxeToolkit\\haxe\\std/cs/internal/HxObject.hx"
			base.__hx_getFields(baseArr);
			}
		}
		
	}
}
