/*
 * Keeps one scheduled local notification for each skill that is being researched and not yet ready
 * to complete, and cancels it once the skill no longer qualifies. init creates the
 * skill-ID-to-notification-ID map and binds onPlayerEvent and onSkillEvent to the PlayerSystem and
 * SkillSystem signalers; destroy builds closures with the same type, method name and number and
 * unbinds them. When LocalNotificationManager reports notifications enabled, both handlers run
 * checkSkillNotifications. That method compares each skill's wanted state with the map and calls
 * createNotification or cancelNotification for the difference. The map is static, so init must run
 * before any handler touches it.
 */
using System;
using utils;
using haxe.lang;
using model;
using model.component;
using model.entity;
using model.service.session;
using model.system;
using model.system.@event;
using model.service;
using model.component.player;
using model.component.skill;

namespace notification {
	public class SkillResearchNotificationManager : HxObject, global::continuation.Async {
		/// <summary>
		/// Keys are skill IDs and values are the IDs returned by scheduleNotification; a key's
		/// presence is how this class knows a notification is pending for that skill.
		/// </summary>
		public static global::haxe.ds.StringMap<int> m_skillResearchNotifications;
		
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; all state is static, so no instance setup is
		/// needed.
		/// </summary>
		public   SkillResearchNotificationManager(global::haxe.lang.EmptyObject empty){
		}
		
		
		public   SkillResearchNotificationManager() {
			global::notification.SkillResearchNotificationManager.__hx_ctor_notification_SkillResearchNotificationManager(this);
		}
		
		
		public static   void __hx_ctor_notification_SkillResearchNotificationManager(global::notification.SkillResearchNotificationManager __temp_me1269){
		}
		
		
		/// <summary>
		/// Assigning a fresh map means calling init again stops tracking any IDs recorded before
		/// the call.
		/// </summary>
		public static   void init() {
			global::notification.SkillResearchNotificationManager.m_skillResearchNotifications = new global::haxe.ds.StringMap<int>();
			global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::notification.SkillResearchNotificationManager), "onPlayerEvent", 1603111450);
			PlayerSystem dynamicType = default(PlayerSystem); if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			dynamicType = (model.system.PlayerSystem) model.system.PlayerSystem.m_instance;
			dynamicType.signaler.bind(callback);
			global::haxe.lang.Function callback2 = new global::haxe.lang.Closure(typeof(global::notification.SkillResearchNotificationManager), "onSkillEvent", 484079304);
			SkillSystem dynamicType2 = default(SkillSystem); if (model.system.SkillSystem.m_instance == null) {
				model.system.SkillSystem.m_instance = new model.system.SkillSystem();
			}
			dynamicType2 = (model.system.SkillSystem) model.system.SkillSystem.m_instance;
			dynamicType2.signaler.bind(callback2);
		}
		
		
		public static   void destroy() {
			global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::notification.SkillResearchNotificationManager), "onPlayerEvent", 1603111450);
			PlayerSystem dynamicType1 = default(PlayerSystem); if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			dynamicType1 = (model.system.PlayerSystem) model.system.PlayerSystem.m_instance;
			dynamicType1.signaler.unbind(callback);
			global::haxe.lang.Function callback2 = new global::haxe.lang.Closure(typeof(global::notification.SkillResearchNotificationManager), "onSkillEvent", 484079304);
			SkillSystem dynamicType2 = default(SkillSystem); if (model.system.SkillSystem.m_instance == null) {
				model.system.SkillSystem.m_instance = new model.system.SkillSystem();
			}
			dynamicType2 = (model.system.SkillSystem) model.system.SkillSystem.m_instance;
			dynamicType2.signaler.unbind(callback2);
		}
		
		
		/// <summary>
		/// Only player event case 1 triggers a recheck; every other player event is ignored.
		/// </summary>
		public static   void onPlayerEvent(PlayerEvent @event) {
			ModelEntity equipment = default(ModelEntity);
			switch (@event.index) {
				case 1:
				{
					equipment = ( (ModelEntity) (@event.@params[0]) );
					if (global::notification.LocalNotificationManager.enabled()) {
						global::notification.SkillResearchNotificationManager.checkSkillNotifications();
					}
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Any skill event, whatever its kind, triggers a full recheck of all the player's skills.
		/// </summary>
		public static   void onSkillEvent(SkillEvent @event) {
			if (global::notification.LocalNotificationManager.enabled()) {
				global::notification.SkillResearchNotificationManager.checkSkillNotifications();
			}
		}
		
		
		/// <summary>
		/// Reconciles notifications for every skill the player owns. Repeating the call with
		/// unchanged state does nothing, because creation happens only for absent keys and
		/// cancellation only for present ones.
		/// </summary>
		public static   void checkSkillNotifications() {
			ModelEntity player = default(ModelEntity);
			if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			// The player entity comes from the session service; the PlayerSystem instance created
			// just above is not used in this method.
			Result tmp = ((ISessionService) (ServiceLocator.getService<object>(typeof(ISessionService))) ).getPlayer();
			switch (tmp.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp.@params) )[0]) ));
					// A failed session lookup leaves no player to check, so nothing is reconciled.
					return;
				}
				
				
				case 1:
				{
					ModelEntity r = ( (ModelEntity) (((object) (((object[]) (tmp.@params) )[0]) )) );
					player = r;
					break;
				}
				
			};
			 
			PlayerSkillsComponent skillsComponent = default(PlayerSkillsComponent);
			Type dynamicType1 = typeof(PlayerSkillsComponent);
			if (player.m_componentTypeMap.exists(dynamicType1)) {
				skillsComponent = (PlayerSkillsComponent) ((object) ((ModelComponent)player.m_componentTypeMap.@get(dynamicType1).value));
			} else {
				skillsComponent = (PlayerSkillsComponent) player.getComponent_<object>(dynamicType1);
			}
			
			int _g = 0;
			// Walks the skill ID list with an index loop; each entry is converted to a string
			// before it is used as a key.
			global::haxe.root.Array<object> _g1 = skillsComponent.getSkills();
			while (_g < _g1.length) {
				string skillID = global::haxe.lang.Runtime.toString(_g1[_g]);
				 
				_g++;
				bool hasNotification = false;
				Null<bool> tmp1 = default(Null<bool>);
				model.system.SkillSystem method3 = null;
				
				if (model.system.SkillSystem.m_instance == null) {
					model.system.SkillSystem.m_instance = new model.system.SkillSystem();
				}
				method3 = (model.system.SkillSystem) model.system.SkillSystem.m_instance;
				// The ready-to-complete check runs only for skills reported as researching.
				Result tmp2 = method3.isResearching(skillID);
				switch (tmp2.index) {
					case 0:
					{
						string error2 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp2.@params) )[0]) ));
						tmp1 = default(Null<bool>);
						break;
					}
					
					
					case 1:
					{
						bool r2 = global::haxe.lang.Runtime.toBool(((object) (((object[]) (tmp2.@params) )[0]) ));
						tmp1 = new Null<bool>(r2, true);
						break;
					}
					
				};
				// hasNotification ends true only for a skill that is researching and not yet
				// ready. A skill that is researching and ready, or not researching, ends false.
				if (tmp1.value) {
					 
					Null<bool> tmp3 = default(Null<bool>);
					model.system.SkillSystem method4 = null;
					
					if (model.system.SkillSystem.m_instance == null) {
						model.system.SkillSystem.m_instance = new model.system.SkillSystem();
					}
					method4 = (model.system.SkillSystem) model.system.SkillSystem.m_instance;
					Result tmp22 = method4.isResearchReadyToComplete(skillID);
					switch (tmp22.index) {
						case 0:
						{
							string error3 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp22.@params) )[0]) ));
							tmp3 = default(Null<bool>);
							break;
						}
						
						
						case 1:
						{
							bool r3 = global::haxe.lang.Runtime.toBool(((object) (((object[]) (tmp22.@params) )[0]) ));
							tmp3 = new Null<bool>(r3, true);
							break;
						}
						
					};
					if (!(((bool) (tmp3.value) ))) {
						hasNotification = true;
					}
				}
				// Four cases: tracked and not wanted is cancelled; untracked and wanted is
				// created; tracked and wanted, or neither, is left alone. An existing notification
				// is therefore never rescheduled here, even if the time left has changed.
				if (global::notification.SkillResearchNotificationManager.m_skillResearchNotifications.exists(skillID) && !hasNotification) {
					global::notification.SkillResearchNotificationManager.cancelNotification(skillID);
				} else if (!global::notification.SkillResearchNotificationManager.m_skillResearchNotifications.exists(skillID) && hasNotification) {
					global::notification.SkillResearchNotificationManager.createNotification(skillID);
				}
			}
		}
		
		
		/// <summary>
		/// Does nothing and still returns success when the skill has no entry. Otherwise it cancels
		/// by the stored ID and removes the key, so a later check can create a new one.
		/// </summary>
		public static   Result cancelNotification(string skillID) {
			if (global::notification.SkillResearchNotificationManager.m_skillResearchNotifications.exists(skillID)) {
				Null<int> notificationID = global::notification.SkillResearchNotificationManager.m_skillResearchNotifications.@get(skillID);
				INotificationService notificationService = (INotificationService) ((INotificationService)ServiceLocator.getService<object>(typeof(INotificationService)) );
				notificationService.cancelNotification(((int) (notificationID.value) ));
				global::notification.SkillResearchNotificationManager.m_skillResearchNotifications.@remove(skillID);
			}
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Gathers the time left, the current level and the next upgrade's name before scheduling;
		/// any failed lookup returns that error before a map entry is written, so the skill stays
		/// untracked and the next check tries again.
		/// </summary>
		public static   Result createNotification(string skillID) {
			INotificationService notificationService = (INotificationService) ((INotificationService)ServiceLocator.getService<object>(typeof(INotificationService)) );
			double timeLeft = ((double) (0) );
			model.system.SkillSystem method2 = null;
			
			if (model.system.SkillSystem.m_instance == null) {
				model.system.SkillSystem.m_instance = new model.system.SkillSystem();
			}
			method2 = (model.system.SkillSystem) model.system.SkillSystem.m_instance;
			Result tmp = method2.getResearchTimeLeft(skillID);
			switch (tmp.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp.@params) )[0]) ));
					return Result.Error(error);
				}
				
				
				case 1:
				{
					double r = global::haxe.lang.Runtime.toDouble(((object) (((object[]) (tmp.@params) )[0]) ));
					timeLeft = r;
					break;
				}
				
			};
			// Time left is divided by 1000 and truncated, e.g. 90,500 becomes 90.
			int timeLeftSec = (int) (((timeLeft / 1000)));
			int currentLevel = 0;
			model.system.SkillSystem method4 = null;
			
			if (model.system.SkillSystem.m_instance == null) {
				model.system.SkillSystem.m_instance = new model.system.SkillSystem();
			}
			method4 = (model.system.SkillSystem) model.system.SkillSystem.m_instance;
			Result tmp3 = method4.getSkillLevel(skillID);
			switch (tmp3.index) {
				case 0:
				{
					string error2 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp3.@params) )[0]) ));
					return Result.Error(error2);
				}
				
				
				case 1:
				{
					int r2 = global::haxe.lang.Runtime.toInt(((object) (((object[]) (tmp3.@params) )[0]) ));
					currentLevel = r2;
					break;
				}
				
			};
			SkillAdvancementComponent skillAdvancementComponent = default(SkillAdvancementComponent);
			Result tmp4 = ModelEntity.getSingletonComponent<object>(skillID, null, typeof(SkillAdvancementComponent));
			switch (tmp4.index) {
				case 0:
				{
					string error3 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp4.@params) )[0]) ));
					return Result.Error(error3);
				}
				
				
				case 1:
				{
					SkillAdvancementComponent r3 = ( (SkillAdvancementComponent) (((object) (((object[]) (tmp4.@params) )[0]) )) );
					skillAdvancementComponent = r3;
					break;
				}
				
			};
			int levelName = 0;
			// The name comes from the level after the current one, e.g. current level 2 asks for
			// upgrade 3.
			Result tmp5 = skillAdvancementComponent.getUpgradeName(currentLevel + 1);
			switch (tmp5.index) {
				case 0:
				{
					string error4 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp5.@params) )[0]) ));
					return Result.Error(error4);
				}
				
				
				case 1:
				{
					int r4 = global::haxe.lang.Runtime.toInt(((object) (((object[]) (tmp5.@params) )[0]) ));
					levelName = r4;
					break;
				}
				
			};
			int notifID = 0;
			// The notification fires timeLeftSec from now, with the upgrade name passed as a
			// translated string parameter.
			Result tmp6 = notificationService.scheduleNotification(timeLeftSec, "notification_skill_researched", new global::haxe.root.Array<object>(new object[]{StringParams.Translated(levelName, null)}));
			switch (tmp6.index) {
				case 0:
				{
					string error5 = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp6.@params) )[0]) ));
					return Result.Error(error5);
				}
				
				
				case 1:
				{
					int r5 = global::haxe.lang.Runtime.toInt(((object) (((object[]) (tmp6.@params) )[0]) ));
					notifID = r5;
					break;
				}
				
			};
			// The entry is recorded only after scheduling succeeded, replacing nothing since the
			// caller creates only for absent keys.
			global::notification.SkillResearchNotificationManager.m_skillResearchNotifications.set(skillID, notifID);
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Runtime factory hooks: the empty variant skips the constructor body, and __hx_create
		/// ignores its argument array.
		/// </summary>
		public static new  object __hx_createEmpty() {
			return new global::notification.SkillResearchNotificationManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static  new   object __hx_create(global::haxe.root.Array arr) {
			return new global::notification.SkillResearchNotificationManager();
		}
	}
}
