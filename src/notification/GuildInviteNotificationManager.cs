/*
 * Drives a local notification that invites the player to join a recommended guild, using a timer
 * whose start time and guild ID are stored per player in PreferencesManager. init binds
 * onPlayerEvent to PlayerSystem; that handler unbinds itself and decides from the stored state
 * whether to schedule the notification, mark the popup ready, abandon the flow, or listen for game
 * mode and guild events. updateNotification runs an asynchronous chain through getRecommendedGuild
 * and two callback classes, holding m_waitingOnPreviousUpdate as a lock until the chain finishes.
 * clearNotification respects that lock by setting m_needsClear, which every completion path
 * consumes after releasing the lock. abandonGuildInvite unbinds all listeners, clears any
 * notification and marks the invite done, which stops later events from restarting the flow.
 */
using System;
using haxe.root;
using Array = haxe.root.Array;

namespace notification
{
	/// <summary>
	/// Singleton manager reached through m_instance; all flow state lives in the four instance
	/// fields, so only one invite flow runs at a time.
	/// </summary>
	public class GuildInviteNotificationManager : haxe.lang.HxObject, continuation.Async
	{
		/// <summary>
		/// Used by __hx_createEmpty; it skips the field setup done by
		/// __hx_ctor_notification_GuildInviteNotificationManager, so the flags keep their language
		/// defaults.
		/// </summary>
		public GuildInviteNotificationManager(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public GuildInviteNotificationManager()
		{
			notification.GuildInviteNotificationManager.__hx_ctor_notification_GuildInviteNotificationManager(this);
		}
		
		
		/// <summary>
		/// Starts with no update in flight, no pending clear and no popup ready.
		/// </summary>
		public static void __hx_ctor_notification_GuildInviteNotificationManager(notification.GuildInviteNotificationManager __temp_me1263)
		{
			__temp_me1263.m_needsClear = false;
			__temp_me1263.m_waitingOnPreviousUpdate = false;
			__temp_me1263.m_isReadyForPopup = false;
		}
		
		
		/// <summary>
		/// Created lazily by init and set back to null by destroy.
		/// </summary>
		public static notification.GuildInviteNotificationManager m_instance;
		
		/// <summary>
		/// Creates the singleton if needed and binds only onPlayerEvent; the game mode and guild
		/// listeners are bound later by onPlayerEvent when the flow needs them.
		/// </summary>
		public static void init()
		{
			notification.GuildInviteNotificationManager manager = default(notification.GuildInviteNotificationManager);
			if (notification.GuildInviteNotificationManager.m_instance == null)
			{
				notification.GuildInviteNotificationManager.m_instance = new notification.GuildInviteNotificationManager();
			}
			
			manager = notification.GuildInviteNotificationManager.m_instance;
			haxe.lang.Function playerCallback = new haxe.lang.Closure(manager, "onPlayerEvent", 1603111450);
			model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
			if (model.system.PlayerSystem.m_instance == null)
			{
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			playerSystem = model.system.PlayerSystem.m_instance;
			playerSystem.signaler.bind(playerCallback);
		}
		
		
		/// <summary>
		/// Does nothing when init never ran. Each unbind builds a new Closure with the same target,
		/// name and hash as the one used when binding, and the three signalers are unbound before
		/// the singleton is dropped.
		/// </summary>
		public static void destroy()
		{
			if (notification.GuildInviteNotificationManager.m_instance != null)
			{
				haxe.lang.Function playerCallback = new haxe.lang.Closure(notification.GuildInviteNotificationManager.m_instance, "onPlayerEvent", 1603111450);
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if (model.system.PlayerSystem.m_instance == null)
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerSystem.signaler.unbind(playerCallback);
				haxe.lang.Function gameModeCallback = new haxe.lang.Closure(notification.GuildInviteNotificationManager.m_instance, "onGameModeEvent", 644907718);
				controller.gamemode.GameModeController gameModeController = default(controller.gamemode.GameModeController);
				if (controller.gamemode.GameModeController.s_instance == null)
				{
					controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
				}
				
				gameModeController = controller.gamemode.GameModeController.s_instance;
				gameModeController.signaler.unbind(gameModeCallback);
				haxe.lang.Function guildCallback = new haxe.lang.Closure(notification.GuildInviteNotificationManager.m_instance, "onGuildEvent", 602935142);
				model.system.GuildSystem guildSystem = default(model.system.GuildSystem);
				if (model.system.GuildSystem.m_instance == null)
				{
					model.system.GuildSystem.m_instance = new model.system.GuildSystem();
				}
				
				guildSystem = model.system.GuildSystem.m_instance;
				guildSystem.signaler.unbind(guildCallback);
				notification.GuildInviteNotificationManager.m_instance = null;
			}
		}
		
		
		public static object __hx_createEmpty()
		{
			return new notification.GuildInviteNotificationManager(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static object __hx_create(Array arr)
		{
			return new notification.GuildInviteNotificationManager();
		}
		
		
		/// <summary>
		/// Set only in onPlayerEvent when elapsed time falls in the second window, and cleared by
		/// onShowPopup.
		/// </summary>
		public bool m_isReadyForPopup;
		
		public virtual bool isReadyForPopup()
		{
			return this.m_isReadyForPopup;
		}
		
		
		/// <summary>
		/// Dynamic object whose "id" field holds the scheduled notification's ID; null when nothing
		/// is scheduled.
		/// </summary>
		public object m_notifEntry;
		
		/// <summary>
		/// Lock held from the start of updateNotification until its callback chain finishes; while
		/// set, onPlayerEvent ignores events and clearNotification only records a pending clear.
		/// </summary>
		public bool m_waitingOnPreviousUpdate;
		
		/// <summary>
		/// Runs once per binding: on the handled event it unbinds itself, then chooses a branch
		/// from the player's stored invite state and quest progress.
		/// </summary>
		public virtual void onPlayerEvent(model.system.@event.PlayerEvent @event)
		{
			// The event is dropped but the listener stays bound, so a later player event gets
			// another chance once the update finishes.
			if (this.m_waitingOnPreviousUpdate)
			{
				return;
			}
			
			int index = @event.index;
			// Only event index 1 is handled; its first parameter is taken as the player entity.
			if (index != 1)
			{
			}
			else/* (index == 1) */
			{
				model.entity.ModelEntity entity = ((model.entity.ModelEntity) (@event.@params[0]) );
				haxe.lang.Function callback = new haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if (model.system.PlayerSystem.m_instance == null)
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				// Unbinding here makes the evaluation below happen once per init, even if the same
				// event kind fires again.
				playerSystem.signaler.unbind(callback);
				model.component.player.PlayerComponent playerComponent = default(model.component.player.PlayerComponent);
				System.Type theType = typeof(model.component.player.PlayerComponent);
				model.component.player.PlayerComponent rtn = default(model.component.player.PlayerComponent);
				System.Type key = theType;
				// The component comes from the entity's type map when present, otherwise from
				// getComponent_.
				if (entity.m_componentTypeMap.exists(key))
				{
					rtn = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (entity.m_componentTypeMap.@get(key).value) )) );
				}
				else
				{
					rtn = ((model.component.player.PlayerComponent) (((model.component.ModelComponent) (entity.getComponent_<object>(theType))) ) );
				}
				
				playerComponent = rtn;
				string playerID = playerComponent.playerID;
				preferences.PreferencesManager preferenceManager = default(preferences.PreferencesManager);
				if (preferences.PreferencesManager.m_instance == null)
				{
					preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
				}
				
				preferenceManager = preferences.PreferencesManager.m_instance;
				bool guildInviteIsDone = preferenceManager.getGuildInviteIsDone(playerID);
				// A finished invite ends handling with every listener left unbound.
				if (!(guildInviteIsDone))
				{
					// A player who already has a guild ID has no use for the invite, so the flow
					// is abandoned and marked done.
					if (!(object.Equals(playerComponent.guildID, null)))
					{
						this.abandonGuildInvite();
						return;
					}
					
					preferences.PreferencesManager preferenceManager1 = default(preferences.PreferencesManager);
					if (preferences.PreferencesManager.m_instance == null)
					{
						preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
					}
					
					preferenceManager1 = preferences.PreferencesManager.m_instance;
					string prevGuildID = preferenceManager1.getGuildInviteGuildID(playerID);
					preferences.PreferencesManager preferenceManager2 = default(preferences.PreferencesManager);
					if (preferences.PreferencesManager.m_instance == null)
					{
						preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
					}
					
					preferenceManager2 = preferences.PreferencesManager.m_instance;
					double startTime = preferenceManager2.getGuildInviteStartTime(playerID);
					// Both a stored guild ID and a positive start time mean a timer was started
					// earlier, so the branch depends on how much time has passed since then.
					if (!(object.Equals(prevGuildID, null)) && startTime > ((double) (0) ))
					{
						double elapsedTime = utils.DateUtils.now() - startTime;
						// A start time later than now cannot be measured, so it is logged and the
						// flow is abandoned.
						if (elapsedTime < ((double) (0) ))
						{
							string msg = (((("abandoning guild invite flow because start time is in the future (" + Std.@string(startTime)) + ", now: ") + Std.@string(utils.DateUtils.now())) + ")");
							object args = null;
							object customParams = args;
							logging.Logging.getLogger(null).log(logging.Level.WARNING, msg, customParams, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPlayerEvent", "notification.GuildInviteNotificationManager", "GuildInviteNotificationManager.hx"}, new int[]{1981972957}, new double[]{107.0}));
							this.abandonGuildInvite();
						}
						else if (elapsedTime < 4.32E+07)
						{
							// Schedules for the rest of the first window. Example: elapsedTime
							// 3.6E+06 gives (4.32E+07 - 3.6E+06) / 1000 = 39600 seconds from now.
							int secondsFromNow = ((int) (((4.32E+07 - elapsedTime) / ((double) (1000) ))) );
							this.updateNotification(secondsFromNow, new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
							haxe.lang.Function callback1 = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
							controller.gamemode.GameModeController gmc = default(controller.gamemode.GameModeController);
							if (controller.gamemode.GameModeController.s_instance == null)
							{
								controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
							}
							
							gmc = controller.gamemode.GameModeController.s_instance;
							gmc.signaler.bind(callback1);
							haxe.lang.Function guildCallback = new haxe.lang.Closure(this, "onGuildEvent", 602935142);
							model.system.GuildSystem guildSystem = default(model.system.GuildSystem);
							if (model.system.GuildSystem.m_instance == null)
							{
								model.system.GuildSystem.m_instance = new model.system.GuildSystem();
							}
							
							guildSystem = model.system.GuildSystem.m_instance;
							guildSystem.signaler.bind(guildCallback);
						}
						else if (elapsedTime < 1.296E+08)
						{
							this.m_isReadyForPopup = true;
							return;
						}
						else
						{
							// Past both windows the invite has expired and is abandoned.
							this.abandonGuildInvite();
						}
						
					}
					else
					{
						// No timer has started yet, so the choice rests on whether the player has
						// completed "poi_san_francisco".
						model.component.player.PlayerProgressionStatsComponent playerProgressionStatsComponent = default(model.component.player.PlayerProgressionStatsComponent);
						System.Type theType1 = typeof(model.component.player.PlayerProgressionStatsComponent);
						model.component.player.PlayerProgressionStatsComponent rtn1 = default(model.component.player.PlayerProgressionStatsComponent);
						System.Type key1 = theType1;
						if (entity.m_componentTypeMap.exists(key1))
						{
							rtn1 = ((model.component.player.PlayerProgressionStatsComponent) (((model.component.ModelComponent) (entity.m_componentTypeMap.@get(key1).value) )) );
						}
						else
						{
							rtn1 = ((model.component.player.PlayerProgressionStatsComponent) (((model.component.ModelComponent) (entity.getComponent_<object>(theType1))) ) );
						}
						
						playerProgressionStatsComponent = rtn1;
						haxe.lang.Null<bool> playerCompletedPointFirstGuildQuest = default(haxe.lang.Null<bool>);
						model.Result _g = playerProgressionStatsComponent.isCompleted("poi_san_francisco", model.SoloCampaignType.Normal);
						// Index 0 carries an error and leaves the flag at its default; index 1
						// carries the completion bool.
						switch (_g.index)
						{
							case 0:
							{
								string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
								playerCompletedPointFirstGuildQuest = default(haxe.lang.Null<bool>);
								break;
							}
							
							
							case 1:
							{
								bool val = global::haxe.lang.Runtime.toBool(_g.@params[0]);
								playerCompletedPointFirstGuildQuest = new haxe.lang.Null<bool>(val, true);
								break;
							}
							
						}
						
						// Completion with no timer started ends the flow; otherwise
						// onGameModeEvent waits for a later completion and onGuildEvent can
						// abandon the flow.
						if (( playerCompletedPointFirstGuildQuest ).value)
						{
							this.abandonGuildInvite();
						}
						else
						{
							haxe.lang.Function callback2 = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
							controller.gamemode.GameModeController gmc1 = default(controller.gamemode.GameModeController);
							if (controller.gamemode.GameModeController.s_instance == null)
							{
								controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
							}
							
							gmc1 = controller.gamemode.GameModeController.s_instance;
							gmc1.signaler.bind(callback2);
							haxe.lang.Function guildCallback1 = new haxe.lang.Closure(this, "onGuildEvent", 602935142);
							model.system.GuildSystem guildSystem1 = default(model.system.GuildSystem);
							if (model.system.GuildSystem.m_instance == null)
							{
								model.system.GuildSystem.m_instance = new model.system.GuildSystem();
							}
							
							guildSystem1 = model.system.GuildSystem.m_instance;
							guildSystem1.signaler.bind(guildCallback1);
						}
						
					}
					
				}
				
				return;
			}
			
		}
		
		
		/// <summary>
		/// Handles only index 0: once the quest is completed it starts the timer a single time and
		/// schedules the first notification.
		/// </summary>
		public virtual void onGameModeEvent(controller.gamemode.GameModeEvent @event)
		{
			int index = @event.index;
			if (index != 0)
			{
			}
			else/* (index == 0) */
			{
				string playerID = default(string);
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if (model.system.PlayerSystem.m_instance == null)
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				// The player ID comes from the session service, not from an event parameter.
				playerID = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService)))  ).get_playerID();
				preferences.PreferencesManager preferenceManager = default(preferences.PreferencesManager);
				if (preferences.PreferencesManager.m_instance == null)
				{
					preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
				}
				
				preferenceManager = preferences.PreferencesManager.m_instance;
				bool guildInviteIsDone = preferenceManager.getGuildInviteIsDone(playerID);
				// Another path has already finished the invite, so this listener removes itself.
				if (guildInviteIsDone)
				{
					haxe.lang.Function callback = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
					controller.gamemode.GameModeController gmc = default(controller.gamemode.GameModeController);
					if (controller.gamemode.GameModeController.s_instance == null)
					{
						controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
					}
					
					gmc = controller.gamemode.GameModeController.s_instance;
					gmc.signaler.unbind(callback);
					return;
				}
				
				model.entity.ModelEntity entity = null;
				model.Result _g = default(model.Result);
				model.system.PlayerSystem playerSystem1 = default(model.system.PlayerSystem);
				if (model.system.PlayerSystem.m_instance == null)
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem1 = model.system.PlayerSystem.m_instance;
				_g = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService)))  ).getPlayer();
				switch (_g.index)
				{
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
						entity = null;
						break;
					}
					
					
					case 1:
					{
						model.entity.ModelEntity entity1 = ((model.entity.ModelEntity) (_g.@params[0]) );
						entity = entity1;
						break;
					}
					
				}
				
				model.component.player.PlayerProgressionStatsComponent playerProgressionStatsComponent = default(model.component.player.PlayerProgressionStatsComponent);
				System.Type theType = typeof(model.component.player.PlayerProgressionStatsComponent);
				model.component.player.PlayerProgressionStatsComponent rtn = default(model.component.player.PlayerProgressionStatsComponent);
				System.Type key = theType;
				// entity stays null when getPlayer returns an error. In that case the event is
				// skipped and the listener stays bound.
				if (entity == null)
				{
					return;
				}
				
				if (entity.m_componentTypeMap.exists(key))
				{
					rtn = ((model.component.player.PlayerProgressionStatsComponent) (((model.component.ModelComponent) (entity.m_componentTypeMap.@get(key).value) )) );
				}
				else
				{
					rtn = ((model.component.player.PlayerProgressionStatsComponent) (((model.component.ModelComponent) (entity.getComponent_<object>(theType))) ) );
				}
				
				playerProgressionStatsComponent = rtn;
				haxe.lang.Null<bool> playerCompletedPointFirstGuildQuest = default(haxe.lang.Null<bool>);
				model.Result _g1 = playerProgressionStatsComponent.isCompleted("poi_san_francisco", model.SoloCampaignType.Normal);
				switch (_g1.index)
				{
					case 0:
					{
						string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
						playerCompletedPointFirstGuildQuest = default(haxe.lang.Null<bool>);
						break;
					}
					
					
					case 1:
					{
						bool val = global::haxe.lang.Runtime.toBool(_g1.@params[0]);
						playerCompletedPointFirstGuildQuest = new haxe.lang.Null<bool>(val, true);
						break;
					}
					
				}
				
				// An incomplete quest or an error result leaves this listener bound for the next
				// event.
				if (( playerCompletedPointFirstGuildQuest ).value)
				{
					haxe.lang.Function callback1 = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
					controller.gamemode.GameModeController gmc1 = default(controller.gamemode.GameModeController);
					if (controller.gamemode.GameModeController.s_instance == null)
					{
						controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
					}
					
					gmc1 = controller.gamemode.GameModeController.s_instance;
					gmc1.signaler.unbind(callback1);
					// A start time already stored means the timer is running, so it is not
					// restarted.
					if (preferenceManager.getGuildInviteStartTime(playerID) > ((double) (0) ))
					{
						return;
					}
					
					double requestTime = utils.DateUtils.now();
					preferences.PreferencesManager preferenceManager1 = default(preferences.PreferencesManager);
					if (preferences.PreferencesManager.m_instance == null)
					{
						preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
					}
					
					preferenceManager1 = preferences.PreferencesManager.m_instance;
					preferenceManager1.setGuildInviteStartTime(playerID, requestTime);
					// 43200 equals 4.32E+07 / 1000, the same first window that onPlayerEvent
					// measures against the start time saved just above.
					int secondsFromNow = 43200;
					this.updateNotification(secondsFromNow, new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
				}
				
				return;
			}
			
		}
		
		
		/// <summary>
		/// Guild event indexes 8 and 9 abandon the flow; their message parameter is read but not
		/// acted on, and other indexes are ignored.
		/// </summary>
		public virtual void onGuildEvent(model.system.@event.GuildEvent @event)
		{
			int index = @event.index;
			if (index == 8)
			{
				string message = global::haxe.lang.Runtime.toString(@event.@params[0]);
				this.abandonGuildInvite();
			}
			else if (index == 9)
			{
				string message1 = global::haxe.lang.Runtime.toString(@event.@params[0]);
				this.abandonGuildInvite();
			}
			else
			{
			}
			
		}
		
		
		/// <summary>
		/// Clearing the flag before abandoning keeps isReadyForPopup from reporting true after the
		/// invite is marked done.
		/// </summary>
		public virtual void onShowPopup()
		{
			this.m_isReadyForPopup = false;
			this.abandonGuildInvite();
		}
		
		
		/// <summary>
		/// Ends the flow: removes all three listeners, cancels or defers cancelling the
		/// notification, and records the invite as done for the session player.
		/// </summary>
		public virtual void abandonGuildInvite()
		{
			haxe.lang.Function callback = new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
			controller.gamemode.GameModeController gmc = default(controller.gamemode.GameModeController);
			if (controller.gamemode.GameModeController.s_instance == null)
			{
				controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
			}
			
			gmc = controller.gamemode.GameModeController.s_instance;
			gmc.signaler.unbind(callback);
			haxe.lang.Function playerCallback = new haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
			model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
			if (model.system.PlayerSystem.m_instance == null)
			{
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			playerSystem = model.system.PlayerSystem.m_instance;
			playerSystem.signaler.unbind(playerCallback);
			haxe.lang.Function guildCallback = new haxe.lang.Closure(this, "onGuildEvent", 602935142);
			model.system.GuildSystem guildSystem = default(model.system.GuildSystem);
			if (model.system.GuildSystem.m_instance == null)
			{
				model.system.GuildSystem.m_instance = new model.system.GuildSystem();
			}
			
			guildSystem = model.system.GuildSystem.m_instance;
			guildSystem.signaler.unbind(guildCallback);
			// When an update is in flight this only sets m_needsClear; the cancel happens once the
			// update chain releases the lock.
			this.clearNotification();
			string playerID = default(string);
			model.system.PlayerSystem playerSystem1 = default(model.system.PlayerSystem);
			if (model.system.PlayerSystem.m_instance == null)
			{
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			
			playerSystem1 = model.system.PlayerSystem.m_instance;
			playerID = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService)))  ).get_playerID();
			preferences.PreferencesManager preferenceManager = default(preferences.PreferencesManager);
			if (preferences.PreferencesManager.m_instance == null)
			{
				preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
			}
			
			preferenceManager = preferences.PreferencesManager.m_instance;
			// With this flag set, onPlayerEvent and onGameModeEvent stop at their done checks.
			preferenceManager.setGuildInviteDone(playerID);
		}
		
		
		/// <summary>
		/// Records a clearNotification call made while the lock was held; consumed right after the
		/// lock is released.
		/// </summary>
		public bool m_needsClear;
		
		
		/// <summary>
		/// Reports through __return only after scheduling finishes, or at once when nothing needs
		/// scheduling.
		/// </summary>
		public virtual void updateNotification(int secondsFromNow, haxe.lang.Function __return)
		{
			// A second request while one is in flight is not queued; the caller gets Success and
			// nothing is scheduled for it.
			if (this.m_waitingOnPreviousUpdate)
			{
				__return.__hx_invoke1_o(0.0, model.Nothing.Success);
			}
			else
			{
				this.m_waitingOnPreviousUpdate = true;
				model.service.INotificationService notificationService = ((model.service.INotificationService) (model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService)))  );
				// Any existing notification is cancelled before a replacement is scheduled, so at
				// most one is tracked in m_notifEntry.
				if (!(object.Equals(this.m_notifEntry, null)))
				{
					int id = ((int) (global::haxe.lang.Runtime.getField_f(this.m_notifEntry, "id", 23515, true)) );
					notificationService.cancelNotification(id);
					this.m_notifEntry = null;
				}
				
				string playerID = default(string);
				model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
				if (model.system.PlayerSystem.m_instance == null)
				{
					model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
				}
				
				playerSystem = model.system.PlayerSystem.m_instance;
				playerID = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService)))  ).get_playerID();
				// Zero or negative seconds schedules nothing: the lock is released, a pending
				// clear runs, and Success is returned.
				if (secondsFromNow > 0)
				{
					// Snapshot compared in the callback; if LocalNotificationManager.resetCount
					// changes meanwhile, the result is discarded.
					int resetCount = LocalNotificationManager.resetCount;
					preferences.PreferencesManager preferenceManager = default(preferences.PreferencesManager);
					if (preferences.PreferencesManager.m_instance == null)
					{
						preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
					}
					
					preferenceManager = preferences.PreferencesManager.m_instance;
					string prevGuildID = preferenceManager.getGuildInviteGuildID(playerID);
					// One-element array shared with the callback so it can hold the chosen guild.
					model.db.GuildInfo[] guildInfo = new model.db.GuildInfo[]{default(model.db.GuildInfo)};
					// The lock stays held here; the callback class releases it on every path
					// except an error from getRecommendedGuild.
					this.getRecommendedGuild(prevGuildID, new notification.GuildInviteNotificationManager_updateNotification_212__Fun(secondsFromNow, resetCount, playerID, notificationService, guildInfo, this, __return));
				}
				else
				{
					this.m_waitingOnPreviousUpdate = false;
					if (this.m_needsClear)
					{
						this.clearNotification();
						this.m_needsClear = false;
					}
					
					__return.__hx_invoke1_o(0.0, model.Nothing.Success);
					return;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Deferring while the lock is held keeps this from racing an in-flight update that may be
		/// about to store a new m_notifEntry.
		/// </summary>
		public virtual void clearNotification()
		{
			if (this.m_waitingOnPreviousUpdate)
			{
				this.m_needsClear = true;
				return;
			}
			
			if (!(object.Equals(this.m_notifEntry, null)))
			{
				model.service.INotificationService notificationService = ((model.service.INotificationService) (model.service.ServiceLocator.getService<object>(typeof(model.service.INotificationService)))  );
				int id = ((int) (global::haxe.lang.Runtime.getField_f(this.m_notifEntry, "id", 23515, true)) );
				notificationService.cancelNotification(id);
				this.m_notifEntry = null;
			}
			
		}
		
		
		/// <summary>
		/// Asks for Invite recommendations and passes __return a Success holding the chosen guild,
		/// which can be null when the list is empty.
		/// </summary>
		public virtual void getRecommendedGuild(string prevGuildID, haxe.lang.Function __return)
		{
			model.db.GuildInfo[] guildInfo = new model.db.GuildInfo[]{default(model.db.GuildInfo)};
			utils.GuildUtils.requestRecommendedGuilds(model.db.GuildRecommendType.Invite, new notification.GuildInviteNotificationManager_getRecommendedGuild_259__Fun(prevGuildID, guildInfo, __return));
		}
		
		
		/// <summary>
		/// Numeric setter; hash 754689140 is the same hash that __hx_setField maps to m_notifEntry,
		/// and other hashes go to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash336 = hash;
				if (__temp_hash336 == 754689140)
				{
					this.m_notifEntry = ((object) (value) );
					return value;
				}
				
			}
			
			return base.__hx_setField_f(@field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Writes one of the four fields by hash, converting to bool for the flags; unknown hashes
		/// go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 754689140:
					{
						this.m_notifEntry = value;
						return value;
					}
					
					
					case 1177354682:
					{
						this.m_waitingOnPreviousUpdate = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1131577482:
					{
						this.m_isReadyForPopup = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1344680642:
					{
						this.m_needsClear = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Field hashes return field values; method hashes return a new Closure bound to this
		/// instance, matching the hashes used in the bind and unbind calls.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 754689140:
					{
						return this.m_notifEntry;
					}
					
					
					case 1177354682:
					{
						return this.m_waitingOnPreviousUpdate;
					}
					
					
					case 1131577482:
					{
						return this.m_isReadyForPopup;
					}
					
					
					case 1344680642:
					{
						return this.m_needsClear;
					}
					
					
					case 381866908:
					{
						return new haxe.lang.Closure(this, "isReadyForPopup", 381866908);
					}
					
					
					case 1603111450:
					{
						return new haxe.lang.Closure(this, "onPlayerEvent", 1603111450);
					}
					
					
					case 644907718:
					{
						return new haxe.lang.Closure(this, "onGameModeEvent", 644907718);
					}
					
					
					case 602935142:
					{
						return new haxe.lang.Closure(this, "onGuildEvent", 602935142);
					}
					
					
					case 389829328:
					{
						return new haxe.lang.Closure(this, "onShowPopup", 389829328);
					}
					
					
					case 2044051111:
					{
						return new haxe.lang.Closure(this, "abandonGuildInvite", 2044051111);
					}
					
					
					case 1410871956:
					{
						return new haxe.lang.Closure(this, "updateNotification", 1410871956);
					}
					
					
					case 1801671704:
					{
						return new haxe.lang.Closure(this, "clearNotification", 1801671704);
					}
					
					
					case 86236686:
					{
						return new haxe.lang.Closure(this, "getRecommendedGuild", 86236686);
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				int __temp_hash340 = hash;
				if (__temp_hash340 == 754689140)
				{
					return global::haxe.lang.Runtime.toDouble(this.m_notifEntry);
				}
				
			}
			
			return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// Dispatches by hash, converting each argument to the method's parameter type; void
		/// methods fall out of the switch and return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, Array dynargs)
		{
			unchecked
			{
				switch (hash)
				{
					case 381866908:
					{
						return this.isReadyForPopup();
					}
					
					
					case 1603111450:
					{
						this.onPlayerEvent(((model.system.@event.PlayerEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 644907718:
					{
						this.onGameModeEvent(((controller.gamemode.GameModeEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 602935142:
					{
						this.onGuildEvent(((model.system.@event.GuildEvent) (dynargs[0]) ));
						break;
					}
					
					
					case 389829328:
					{
						this.onShowPopup();
						break;
					}
					
					
					case 2044051111:
					{
						this.abandonGuildInvite();
						break;
					}
					
					
					case 1410871956:
					{
						this.updateNotification(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					case 1801671704:
					{
						this.clearNotification();
						break;
					}
					
					
					case 86236686:
					{
						this.getRecommendedGuild(global::haxe.lang.Runtime.toString(dynargs[0]), ((haxe.lang.Function) (dynargs[1]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Adds the four instance field names before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr)
		{
			baseArr.push("m_needsClear");
			baseArr.push("m_waitingOnPreviousUpdate");
			baseArr.push("m_notifEntry");
			baseArr.push("m_isReadyForPopup");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}


namespace notification
{
	/// <summary>
	/// Callback for getRecommendedGuild started by updateNotification; it receives that call's
	/// values and the manager as _g1, schedules the notification and releases the manager's lock.
	/// </summary>
	public class GuildInviteNotificationManager_updateNotification_212__Fun : haxe.lang.Function
	{
		public GuildInviteNotificationManager_updateNotification_212__Fun(int secondsFromNow, int resetCount, string playerID, model.service.INotificationService notificationService, model.db.GuildInfo[] guildInfo, notification.GuildInviteNotificationManager _g1, haxe.lang.Function __return) : base(1, 0)
		{
			this.secondsFromNow = secondsFromNow;
			this.resetCount = resetCount;
			this.playerID = playerID;
			this.notificationService = notificationService;
			this.guildInfo = guildInfo;
			this._g1 = _g1;
			this.__return = __return;
		}
		
		
		public int secondsFromNow;
		
		public int resetCount;
		
		public string playerID;
		
		public model.service.INotificationService notificationService;
		
		public model.db.GuildInfo[] guildInfo;
		
		public notification.GuildInviteNotificationManager _g1;
		
		public haxe.lang.Function __return;
		
		/// <summary>
		/// Every path finishes by calling __return once, with Success or Error.
		/// </summary>
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The argument arrives in the object slot, or in the numeric slot when the object slot
			// is undefined.
			model.Result _g = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((model.Result) (((object) (__fn_float1) )) )) : ((model.Result)(__fn_dyn1)) );
			switch (_g.index)
			{
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					// The recommendation error is passed through to updateNotification's caller
					// unchanged.
					this.__return.__hx_invoke1_o(0.0, model.Result.Error(error));
					break;
				}
				
				
				case 1:
				{
					model.db.GuildInfo guild = ((model.db.GuildInfo) (_g.@params[0]) );
					this.guildInfo[0] = guild;
					// When the counter no longer matches, the result is dropped and the lock is
					// released.
					if (!(this.resetCount == LocalNotificationManager.resetCount))
					{
						this._g1.m_waitingOnPreviousUpdate = false;
						if (this._g1.m_needsClear)
						{
							this._g1.clearNotification();
							this._g1.m_needsClear = false;
						}
						
						this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
						break;
					}
					
					// A null guild means there were no recommendations, which ends the flow.
					if (!(object.Equals(this.guildInfo[0], null)))
					{
						preferences.PreferencesManager preferenceManager = default(preferences.PreferencesManager);
						if (preferences.PreferencesManager.m_instance == null)
						{
							preferences.PreferencesManager.m_instance = new preferences.PreferencesManager();
						}
						
						preferenceManager = preferences.PreferencesManager.m_instance;
						// Saving the ID makes the next getRecommendedGuild call prefer the same
						// guild when it is still recommended.
						preferenceManager.setGuildInviteGuildID(this.playerID, this.guildInfo[0].id);
						// With local notifications disabled, the guild ID is still saved but
						// nothing is scheduled, and Success is returned.
						bool _g2 = LocalNotificationManager.enabled();
						if (_g2)
						{
							int notifEntryID = 0;
							// Schedules the "notification_guild_invite" message with the guild
							// name as its only parameter.
							model.Result _g3 = this.notificationService.scheduleNotification(this.secondsFromNow, "notification_guild_invite", new Array<object>(new object[]{utils.StringParams.String(this.guildInfo[0].name)}));
							switch (_g3.index)
							{
								case 0:
								{
									string error1 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
									this._g1.m_waitingOnPreviousUpdate = false;
									if (this._g1.m_needsClear)
									{
										this._g1.clearNotification();
										this._g1.m_needsClear = false;
									}
									
									this.__return.__hx_invoke1_o(0.0, model.Result.Error(error1));
									break;
								}
								
								
								case 1:
								{
									int entry = global::haxe.lang.Runtime.toInt(_g3.@params[0]);
									notifEntryID = entry;
									// Stores the ID under the same "id" field that
									// clearNotification and updateNotification read when
									// cancelling.
									this._g1.m_notifEntry = new haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{23515}, new double[]{((double) (notifEntryID) )});
									// The lock is released before the pending clear runs, since
									// clearNotification called with the lock held would only set
									// m_needsClear again.
									this._g1.m_waitingOnPreviousUpdate = false;
									if (this._g1.m_needsClear)
									{
										this._g1.clearNotification();
										this._g1.m_needsClear = false;
									}
									
									this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
									break;
								}
								
							}
							
						}
						else
						{
							this._g1.m_waitingOnPreviousUpdate = false;
							if (this._g1.m_needsClear)
							{
								this._g1.clearNotification();
								this._g1.m_needsClear = false;
							}
							
							this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
						}
						
					}
					else
					{
						// abandonGuildInvite runs while the lock is still held, so its
						// clearNotification only sets m_needsClear; the lines below release the
						// lock and then perform that clear.
						this._g1.abandonGuildInvite();
						this._g1.m_waitingOnPreviousUpdate = false;
						if (this._g1.m_needsClear)
						{
							this._g1.clearNotification();
							this._g1.m_needsClear = false;
						}
						
						this.__return.__hx_invoke1_o(0.0, model.Nothing.Success);
					}
					
					break;
				}
				
			}
			
			return null;
		}
		
		
	}
	
	
}


namespace notification
{
	/// <summary>
	/// Callback for requestRecommendedGuilds: picks a guild from the list and passes it to
	/// getRecommendedGuild's __return.
	/// </summary>
	public class GuildInviteNotificationManager_getRecommendedGuild_259__Fun : haxe.lang.Function
	{
		public GuildInviteNotificationManager_getRecommendedGuild_259__Fun(string prevGuildID, model.db.GuildInfo[] guildInfo, haxe.lang.Function __return) : base(1, 0)
		{
			this.prevGuildID = prevGuildID;
			this.guildInfo = guildInfo;
			this.__return = __return;
		}
		
		
		public string prevGuildID;
		
		public model.db.GuildInfo[] guildInfo;
		
		public haxe.lang.Function __return;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The list arrives in the object slot, or in the numeric slot when the object slot is
			// undefined.
			Array<object> list = ((__fn_dyn1 == haxe.lang.Runtime.undefined) ? (((Array<object>) (Array<object>.__hx_cast<object>(((Array) (((object) (__fn_float1) )) ))) )) : ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (__fn_dyn1) )) ))) ;
			Array<object> arrayRef = list;
			// An empty list leaves guildInfo[0] at its initial default, which the
			// updateNotification callback treats as no guild.
			if (arrayRef.length > 0)
			{
				this.guildInfo[0] = ((model.db.GuildInfo) (arrayRef[0]) );
				// A stored ID that matches is preferred over the first entry. Example: list [A, B,
				// C] with prevGuildID equal to B's id picks B; with no match, A stays.
				if (!(object.Equals(this.prevGuildID, null)))
				{
					int _g = 0;
					while (_g < arrayRef.length)
					{
						model.db.GuildInfo guild = ((model.db.GuildInfo) (arrayRef[_g]) );
						++ _g;
						if (object.Equals(guild.id, this.prevGuildID))
						{
							this.guildInfo[0] = guild;
							break;
						}
						
					}
					
				}
				
			}
			
			// Always reports Success, even when no guild was found.
			this.__return.__hx_invoke1_o(0.0, model.Result.Success(this.guildInfo[0]));
			return null;
		}
		
		
	}
	
	
}
