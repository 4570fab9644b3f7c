/*
 * Maintains one shared local notification for units regaining stamina, tracked in m_healNotif as a
 * dynamic object with fields id and completionTime. init resets that record and binds
 * onPlayerEvent and onUnitEvent; the first qualifying player event unbinds itself and schedules
 * from the unit system's next all-recharged time via setHealNotification. Later unit events run
 * setHealNotificationForUnit, which replaces the reminder only when none is recorded or the unit
 * needs longer than the one recorded. updateNotification cancels any recorded notification before
 * scheduling, so only one ID is held at a time.
 */
using System;
using utils;
using haxe.lang;
using model;
using model.entity;
using model.service.session;
using model.system;
using model.system.@event;
using model.component;
using model.service;
using model.component.unit;

namespace notification {
	public class UnitHealNotificationManager : HxObject, global::continuation.Async {
		/// <summary>
		/// Either null or an object whose id holds the scheduled notification ID and whose
		/// completionTime holds DateUtils.now() at scheduling plus the delay in milliseconds.
		/// </summary>
		public static object m_healNotif;
		
		public   UnitHealNotificationManager(global::haxe.lang.EmptyObject empty){
		}
		
		
		public   UnitHealNotificationManager() {
			global::notification.UnitHealNotificationManager.__hx_ctor_notification_UnitHealNotificationManager(this);
		}
		
		
		public static   void __hx_ctor_notification_UnitHealNotificationManager(global::notification.UnitHealNotificationManager __temp_me1270){
		}
		
		
		public static   void init() {
			// Starting with no record means the first unit event is allowed to schedule regardless
			// of its time.
			global::notification.UnitHealNotificationManager.m_healNotif = null;
			global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::notification.UnitHealNotificationManager), "onPlayerEvent", 1603111450);
			PlayerSystem dynamicType = default(PlayerSystem); if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			dynamicType = (model.system.PlayerSystem) model.system.PlayerSystem.m_instance;
			dynamicType.signaler.bind(callback);
			global::haxe.lang.Function callback2 = new global::haxe.lang.Closure(typeof(global::notification.UnitHealNotificationManager), "onUnitEvent", 384479703);
			UnitSystem dynamicType2 = default(UnitSystem); if (model.system.UnitSystem.m_instance == null) {
				model.system.UnitSystem.m_instance = new model.system.UnitSystem();
			}
			dynamicType2 = (model.system.UnitSystem) model.system.UnitSystem.m_instance;
			dynamicType2.signaler.bind(callback2);
		}
		
		
		public static   void destroy() {
			global::haxe.lang.Function callback = new global::haxe.lang.Closure(typeof(global::notification.UnitHealNotificationManager), "onPlayerEvent", 1603111450);
			PlayerSystem dynamicType1 = default(PlayerSystem); if (model.system.PlayerSystem.m_instance == null) {
				model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
			}
			dynamicType1 = (model.system.PlayerSystem) model.system.PlayerSystem.m_instance;
			dynamicType1.signaler.unbind(callback);
			global::haxe.lang.Function callback2 = new global::haxe.lang.Closure(typeof(global::notification.UnitHealNotificationManager), "onUnitEvent", 384479703);
			UnitSystem dynamicType2 = default(UnitSystem); if (model.system.UnitSystem.m_instance == null) {
				model.system.UnitSystem.m_instance = new model.system.UnitSystem();
			}
			dynamicType2 = (model.system.UnitSystem) model.system.UnitSystem.m_instance;
			dynamicType2.signaler.unbind(callback2);
		}
		
		
		public static   void onPlayerEvent(PlayerEvent @event) {
			// Only player event case 1 reacts. The handler unbinds itself before scheduling, so
			// the full-recharge reminder is set at most once per init; after that, only unit
			// events adjust it.
			if ((@event.index) == (1)) {
				ModelEntity equipment = ( (ModelEntity) (@event.@params[0]) );
				if (global::notification.LocalNotificationManager.enabled()) {
					Function callback = new global::haxe.lang.Closure(typeof(global::notification.UnitHealNotificationManager), "onPlayerEvent", 1603111450);
					PlayerSystem dynamicType = default(PlayerSystem); if (model.system.PlayerSystem.m_instance == null) {
						model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
					}
					dynamicType = (model.system.PlayerSystem) model.system.PlayerSystem.m_instance;
					dynamicType.signaler.unbind(callback);
					// Both outcomes are discarded, so a failed lookup leaves the reminder
					// unchanged without reporting anything.
					Result tmp = global::notification.UnitHealNotificationManager.setHealNotification();
					switch (tmp.index) {
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp.@params) )[0]) ));
							object r = default(object);
							break;
						}
						
						
						case 1:
						{
							Nothing success = ( (Nothing) (((object) (((object[]) (tmp.@params) )[0]) )) );
							Nothing r2 = success;
							break;
						}
						
					};
				}
			}
		}
		
		
		/// <summary>
		/// A unit was updated (its stamina used or healed, its harvest or upgrade changed): the
		/// shared reminder is moved later when this unit heals after it. Errors are dropped, as in
		/// onPlayerEvent.
		/// </summary>
		public static   void onUnitEvent(UnitEvent @event) {
			// The event's first parameter, converted to a string, is used as the unit's instance
			// ID for the inventory lookup.
			if (global::notification.LocalNotificationManager.enabled()) {
				global::notification.UnitHealNotificationManager.setHealNotificationForUnit(global::haxe.lang.Runtime.toString(@event.@params[0]));
			}
		}
		
		
		/// <summary>
		/// Schedules for the moment every unit is fully recharged. For example, if that moment is
		/// 90,000 past DateUtils.now(), the reminder is set 90 seconds ahead; a time at or before
		/// now cancels the recorded one instead.
		/// </summary>
		public static   Result setHealNotification() {
			double nextTimeAllUnitsGetFullyHealed = 0;
			model.system.UnitSystem method2 = null;
			
			if (model.system.UnitSystem.m_instance == null) {
				model.system.UnitSystem.m_instance = new model.system.UnitSystem();
			}
			method2 = (model.system.UnitSystem) model.system.UnitSystem.m_instance;
			Result tmp = method2.getNextTimeUnitsAreFullyRecharged();
			switch (tmp.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp.@params) )[0]) ));
					return Result.Error(error);
				}
				
				
				case 1:
				{
					double r = global::haxe.lang.Runtime.toDouble(((object) (((object[]) (tmp.@params) )[0]) ));
					nextTimeAllUnitsGetFullyHealed = r;
					break;
				}
				
			};
			if (nextTimeAllUnitsGetFullyHealed > DateUtils.now()) {
				int nextNotificationTimeInSec = 0;
				// DateUtils.now() is read a second time here, so the delay is measured from just
				// after the comparison and truncated to whole seconds.
				double diff = (((nextTimeAllUnitsGetFullyHealed) - (DateUtils.now())) / 1000);
				nextNotificationTimeInSec = ((int) (diff) );
				global::notification.UnitHealNotificationManager.updateNotification(nextNotificationTimeInSec);
			} else {
				global::notification.UnitHealNotificationManager.clearNotification();
			}
			return Nothing.Success;
		}
		
		
		public static   Result setHealNotificationForUnit(string unitID) {
			double now = DateUtils.now();
			ModelEntity equipment = default(ModelEntity); model.system.InventorySystem method3 = null;
			if (model.system.InventorySystem.m_instance == null) {
				model.system.InventorySystem.m_instance = new model.system.InventorySystem();
			}
			method3 = (model.system.InventorySystem) model.system.InventorySystem.m_instance;
			
			// The unit is fetched from the inventory by instance ID; an unknown ID returns the
			// lookup's error without touching the reminder.
			Result tmp = method3.getItemByInstanceID(unitID, null);
			switch (tmp.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp.@params) )[0]) ));
					return Result.Error(error);
				}
				
				
				case 1:
				{
					ModelEntity r = ( (ModelEntity) (((object) (((object[]) (tmp.@params) )[0]) )) );
					equipment = r;
					break;
				}
				
			};
			 
			UnitComponent unitComponent = default(UnitComponent);
			Type dynamicType4 = typeof(UnitComponent);
			if (equipment.m_componentTypeMap.exists(dynamicType4)) {
				unitComponent = (UnitComponent) ((object) ((ModelComponent)equipment.m_componentTypeMap.@get(dynamicType4).value));
			} else {
				unitComponent = (UnitComponent) equipment.getComponent_<object>(dynamicType4);
			}
			
			int stamina = 0;
			// regenStamina runs before m_staminaCurrent is read, so the comparison uses the value
			// after that update.
			unitComponent.regenStamina();
			stamina = unitComponent.m_staminaCurrent;
			// A unit already at full stamina leaves the reminder untouched.
			if (stamina < unitComponent.staminaMax) {
				int time = unitComponent.getSecondsUntilStamina(unitComponent.staminaMax);
				// Remaining time of the record is (completionTime − now) / 1000. For example, a
				// record finishing 60,000 from now leaves 60; a unit needing 90 seconds replaces
				// it, while one needing 30 keeps it.
				if (global::notification.UnitHealNotificationManager.m_healNotif == null || time > ((((double) (Runtime.getField_f(global::notification.UnitHealNotificationManager.m_healNotif, "completionTime", 682066249, true)) ) - now) / 1000)) {
					global::notification.UnitHealNotificationManager.updateNotification(time);
				}
			}
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Cancels any recorded notification first. When secondsFromNow is zero or negative, only
		/// the cancel happens and m_healNotif is not replaced.
		/// </summary>
		public static   void updateNotification(int secondsFromNow) {
			INotificationService notificationService = (INotificationService) ((INotificationService)ServiceLocator.getService<object>(typeof(INotificationService)) );
			if (global::notification.UnitHealNotificationManager.m_healNotif != null) {
				notificationService.cancelNotification(((int) (Runtime.getField_f(global::notification.UnitHealNotificationManager.m_healNotif, "id", 23515, true)) ));
			}
			if (secondsFromNow > 0) {
				Null<int> notifID = default(Null<int>);
				Result tmp = notificationService.scheduleNotification(secondsFromNow, "notification_unit_healed", null);
				switch (tmp.index) {
					case 0:
					{
						string error = global::haxe.lang.Runtime.toString(((object) (((object[]) (tmp.@params) )[0]) ));
						notifID = default(Null<int>);
						break;
					}
					
					
					case 1:
					{
						int r = global::haxe.lang.Runtime.toInt(((object) (((object[]) (tmp.@params) )[0]) ));
						notifID = new Null<int>(r, true);
						break;
					}
					
				};
				// completionTime is now plus the delay converted back, e.g. 90 seconds gives now +
				// 90,000, matching the units used in the comparisons above.
				double completionTime = ((double) (((DateUtils.now() + secondsFromNow * 1000))) );
				global::notification.UnitHealNotificationManager.m_healNotif = new DynamicObject(new int[]{23515}, new object[]{notifID.toDynamic()}, new int[]{682066249}, new double[]{completionTime});
			}
		}
		
		
		/// <summary>
		/// Cancels the recorded notification if there is one, using the same id field as
		/// updateNotification.
		/// </summary>
		public static   void clearNotification() {
			INotificationService notificationService = (INotificationService) ((INotificationService)ServiceLocator.getService<object>(typeof(INotificationService)) );
			if (global::notification.UnitHealNotificationManager.m_healNotif != null) {
				notificationService.cancelNotification(((int) (Runtime.getField_f(global::notification.UnitHealNotificationManager.m_healNotif, "id", 23515, true)) ));
			}
		}
		
		
		/// <summary>
		/// Runtime factory hooks: the empty variant skips the constructor body, and __hx_create
		/// ignores its argument array.
		/// </summary>
		public static new  object __hx_createEmpty() {
			return new global::notification.UnitHealNotificationManager(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static  new   object __hx_create(global::haxe.root.Array arr) {
			return new global::notification.UnitHealNotificationManager();
		}
	}
}
