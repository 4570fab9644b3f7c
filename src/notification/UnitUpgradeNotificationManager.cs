/*
 * Keeps scheduled local notifications in step with unit upgrades. It listens to the player and
 * unit event signalers and schedules a notification that fires when an upgrade's remaining time
 * runs out. The notification ID is recorded in a static map keyed by unit instance ID, and the
 * notification is cancelled once the unit reports its upgrade finished. init must run before any
 * handler or helper, because it creates the map that onUnitEvent, cancelNotification and
 * createNotificationForUnit read. Both handlers do nothing while
 * LocalNotificationManager.enabled() returns false.
 */
using continuation;
using haxe.lang;
using logging;
using model.service;
using model.system.@event;
using utils;
using System;

namespace notification
{
	/// This class fires notifications for finished upgrades for units
	/// While user is not playing the game. Notifications are created
	/// for units which are being upgraded and cancelled when the
	/// upgrade finishes.
	public class UnitUpgradeNotificationManager : HxObject, Async
	{
		
		/// <summary>
		/// Passes EmptyObject to the base without calling the static constructor hook;
		/// __hx_createEmpty builds instances this way.
		/// </summary>
		public UnitUpgradeNotificationManager(EmptyObject empty) : base(empty)
		{
		}
		
		
		public UnitUpgradeNotificationManager() : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			// Runs the static constructor hook, whose body is empty, so constructing an instance
			// sets up no state.
			global::notification.UnitUpgradeNotificationManager.__hx_ctor_notification_UnitUpgradeNotificationManager(this);
		}
		
		
		public static void __hx_ctor_notification_UnitUpgradeNotificationManager(global::notification.UnitUpgradeNotificationManager instance)
		{
		}
		
		
		/// Initializes the manager - connects to events
		public static void init()
		{
			// Replaces the map on every call, so calling init again drops every recorded
			// unitID-to-notificationID pair without cancelling the scheduled notifications.
			global::notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications = new global::haxe.ds.StringMap<int>();

			global::haxe.lang.Function playerEventHandler = new global::haxe.lang.Closure(typeof(global::notification.UnitUpgradeNotificationManager), "onPlayerEvent", 1603111450);
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			// Creates the PlayerSystem singleton on first use so the binding below always has a
			// signaler to attach to; the same lazy pattern is used for UnitSystem and
			// InventorySystem throughout.
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}

			playerSystem = global::model.system.PlayerSystem.m_instance;

			// Each event the player signaler emits from now on reaches onPlayerEvent, until
			// destroy or the handler itself unbinds it.
			playerSystem.signaler.bind(playerEventHandler);

			global::haxe.lang.Function unitEventHandler = new global::haxe.lang.Closure(typeof(global::notification.UnitUpgradeNotificationManager), "onUnitEvent", 384479703);
			global::model.system.UnitSystem unitSystem = default(global::model.system.UnitSystem);
			if (global::model.system.UnitSystem.m_instance == null)
			{
				global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
			}

			unitSystem = global::model.system.UnitSystem.m_instance;

			unitSystem.signaler.bind(unitEventHandler);
		}
		
		
		/// Destroys the manager - deconnects from events
		public static void destroy()
		{
			// Builds a new closure over the same method and id as init, then hands it to unbind.
			global::haxe.lang.Function playerEventHandler = new global::haxe.lang.Closure(typeof(global::notification.UnitUpgradeNotificationManager), "onPlayerEvent", 1603111450);
			global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
			if (global::model.system.PlayerSystem.m_instance == null)
			{
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}

			playerSystem = global::model.system.PlayerSystem.m_instance;

			playerSystem.signaler.unbind(playerEventHandler);

			global::haxe.lang.Function unitEventHandler = new global::haxe.lang.Closure(typeof(global::notification.UnitUpgradeNotificationManager), "onUnitEvent", 384479703);
			global::model.system.UnitSystem unitSystem = default(global::model.system.UnitSystem);
			if (global::model.system.UnitSystem.m_instance == null)
			{
				global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
			}

			unitSystem = global::model.system.UnitSystem.m_instance;

			unitSystem.signaler.unbind(unitEventHandler);
		}
		
		
		/// Handle player event. Stops listening to player events and
		/// creates notifications for all units which are being upgraded
		public static void onPlayerEvent(global::model.system.@event.PlayerEvent @event)
		{
			// With local notifications disabled, the event is ignored and the handler stays bound,
			// so the scan below can still run on a later index-1 event.
			if (!global::notification.LocalNotificationManager.enabled())
			{
				return;
			}

			int eventIndex = @event.index;

			// Only events with index 1 are acted on, and their first parameter must be the player
			// entity.
			if (eventIndex == 1)
			{
				global::model.entity.ModelEntity player = ((global::model.entity.ModelEntity) (@event.@params[0]) );

				global::haxe.lang.Function playerEventHandler = new global::haxe.lang.Closure(typeof(global::notification.UnitUpgradeNotificationManager), "onPlayerEvent", 1603111450);
				global::model.system.PlayerSystem playerSystem = default(global::model.system.PlayerSystem);
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}

				playerSystem = global::model.system.PlayerSystem.m_instance;

				// Unbinding before the scan makes the player-event scan run once per binding;
				// after this, only onUnitEvent keeps the map up to date.
				playerSystem.signaler.unbind(playerEventHandler);

				global::System.Type playerComponentType = typeof(global::model.component.player.PlayerComponent);
				global::model.component.player.PlayerComponent component = default(global::model.component.player.PlayerComponent);
				// Reads the component straight from the type map when present and otherwise falls
				// back to getComponent_; the same lookup is repeated for every component in this
				// class.
				if (player.m_componentTypeMap.exists(playerComponentType))
				{
					component = ((global::model.component.player.PlayerComponent) ((object) (player.m_componentTypeMap.@get(playerComponentType).@value)) );
				}
				else
				{
					component = ((global::model.component.player.PlayerComponent) (player.getComponent_<object>(playerComponentType)) );
				}
		
				int index = 0;

				global::haxe.root.Array<object> upgradingUnits = component.upgradingUnits;

				while (index < upgradingUnits.length)
				{
					string unitID = global::haxe.lang.Runtime.toString(upgradingUnits[index]);

					// The index advances before the null check, so a null entry in upgradingUnits
					// is skipped instead of looping forever.
					index = (index + 1);

					if (!string.Equals(unitID, default(string)) )
					{
						global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
						if (global::model.system.InventorySystem.m_instance == null)
						{
							global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
						}

						inventorySystem = global::model.system.InventorySystem.m_instance;

						// The Result index 0 carries an error string and index 1 carries the item
						// entity, the convention every switch in this class follows.
						global::model.Result itemResult = inventorySystem.getItemByInstanceID(unitID, null);

						switch (itemResult.index)
						{
							case 0:
							{
								string err = global::haxe.lang.Runtime.toString(itemResult.@params[0]);

								// A unit that cannot be found is logged and skipped, so one bad ID
								// does not stop notifications for the remaining units.
								Logging.getLogger(null).log(global::logging.Level.WARNING, "Error getting upgrading unit " + unitID, default(object), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onPlayerEvent", "notification.UnitUpgradeNotificationManager", "UnitUpgradeNotificationManager.hx"}, new int[]{1981972957}, new double[]{58}));

								break;
							}

							
							case 1:
							{
								global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (itemResult.@params[0]) );

								global::System.Type upgradeComponentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
								global::model.component.unitadvancement.UnitAdvancementComponent upgrade = default(global::model.component.unitadvancement.UnitAdvancementComponent);
								if (unit.m_componentTypeMap.exists(upgradeComponentType))
								{
									upgrade = ((global::model.component.unitadvancement.UnitAdvancementComponent) ((object) (unit.m_componentTypeMap.@get(upgradeComponentType).@value)) );
								}
								else
								{
									upgrade = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(upgradeComponentType)) );
								}

								// The list may name units whose upgrade is no longer running; only
								// units whose advancement component still reports upgrading get a
								// notification.
								if (upgrade.isUpgrading())
								{
									// Calls createNotificationForUnit directly, without checking
									// the map, so a unit that already has an entry gets a new
									// notification and its entry is overwritten.
									global::notification.UnitUpgradeNotificationManager.createNotificationForUnit(unit);
								}

								break;
							}

						}

					}

				}

			}

		}
		
		
		/// Handle unit events. When the upgrade of a unit with a notification
		/// is finished, cancel the notification. When a unit without a notification
		/// is upgrading and not finished, create a new one.
		public static void onUnitEvent(global::model.system.@event.UnitEvent @event)
		{
			if (!global::notification.LocalNotificationManager.enabled())
			{
				return;
			}

			// The first event parameter is taken as the unit's instance ID, which is also the key
			// of the notification map.
			string unitID = global::haxe.lang.Runtime.toString(@event.@params[0]);

			global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
			if (global::model.system.InventorySystem.m_instance == null)
			{
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}

			inventorySystem = global::model.system.InventorySystem.m_instance;

			global::model.Result itemResult = inventorySystem.getItemByInstanceID(unitID, null);

			global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);
			switch (itemResult.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(itemResult.@params[0]);

					// A failed lookup leaves unit null, and the method returns quietly below
					// without logging.
					unit = null;

					break;
				}

				
				case 1:
				{
					global::model.entity.ModelEntity u = ((global::model.entity.ModelEntity) (itemResult.@params[0]) );

					unit = u;

					break;
				}

			}

			if (unit == null)
			{
				return;
			}

			global::System.Type upgradeComponentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent upgrade = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			if (unit.m_componentTypeMap.exists(upgradeComponentType))
			{
				upgrade = ((global::model.component.unitadvancement.UnitAdvancementComponent) ((object) (unit.m_componentTypeMap.@get(upgradeComponentType).@value)) );
			}
			else
			{
				upgrade = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(upgradeComponentType)) );
			}
	
			// Stays without a value when isUpgradeFinished returns an error; the checks below then
			// read the default value of this wrapper.
			global::haxe.lang.Null<bool> finished = default(global::haxe.lang.Null<bool>);

			global::model.Result finishedResult = upgrade.isUpgradeFinished();

			switch (finishedResult.index)
			{
				case 0:
				{
					string err1 = global::haxe.lang.Runtime.toString(finishedResult.@params[0]);

					finished = default(global::haxe.lang.Null<bool>);

					break;
				}

				
				case 1:
				{
					bool fin = global::haxe.lang.Runtime.toBool(finishedResult.@params[0]);

					finished = new global::haxe.lang.Null<bool>(fin, true);

					break;
				}

			}

			// A tracked unit whose upgrade is finished has its notification cancelled and its
			// entry removed. A tracked unit that is not finished is left alone, so it is not
			// scheduled twice.
			if (global::notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications.exists(unitID) && finished.@value)
			{
				global::notification.UnitUpgradeNotificationManager.cancelNotification(unitID);
			}
			else
			{
				// An untracked unit is scheduled only while it is upgrading and not finished, so
				// units that are idle or already done never get a notification.
				if (!global::notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications.exists(unitID) && upgrade.isUpgrading() && !finished.@value)
				{
					global::notification.UnitUpgradeNotificationManager.createNotification(unitID);
				}
		
			}

		}
		
		
		/// Cancel notification for unit with its unitID
		public static global::model.Result cancelNotification(string unitID)
		{
			// An unknown unitID is not an error: nothing is cancelled and Success is still
			// returned.
			if (global::notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications.exists(unitID))
			{
				global::haxe.lang.Null<int> notificationID = global::notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications.@get(unitID);

				global::model.service.INotificationService notificationService = ((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) );

				// The service is told which ID to cancel before the map entry is removed, so the
				// ID is still available for the call.
				notificationService.cancelNotification(notificationID.@value);

				// Removing the entry lets a later upgrade of the same unit schedule a new
				// notification through onUnitEvent.
				global::notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications.@remove(unitID);
			}

			return global::model.Nothing.Success;
		}
		
		
		/// Creates notification for unit with its unitID
		public static global::model.Result createNotification(string unitID)
		{
			// Looks the unit up by ID and forwards it; a lookup error is returned as that same
			// error and nothing is scheduled.
			global::model.entity.ModelEntity unit = default(global::model.entity.ModelEntity);

			global::model.system.InventorySystem inventorySystem = default(global::model.system.InventorySystem);
			if (global::model.system.InventorySystem.m_instance == null)
			{
				global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
			}

			inventorySystem = global::model.system.InventorySystem.m_instance;

			global::model.Result itemResult = inventorySystem.getItemByInstanceID(unitID, null);

			switch (itemResult.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(itemResult.@params[0]);

					return global::model.Result.Error(err);
				}

				
				case 1:
				{
					global::model.entity.ModelEntity u = ((global::model.entity.ModelEntity) (itemResult.@params[0]) );

					unit = u;

					break;
				}

			}

			return global::notification.UnitUpgradeNotificationManager.createNotificationForUnit(unit);
		}
		
		
		/// Creates notification for unit
		public static global::model.Result createNotificationForUnit(global::model.entity.ModelEntity unit)
		{
			// The notification service is fetched from ServiceLocator on each call and cast to
			// INotificationService.
			global::model.service.INotificationService notificationService = ((global::model.service.INotificationService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.INotificationService))) );

			global::System.Type upgradeComponentType = typeof(global::model.component.unitadvancement.UnitAdvancementComponent);
			global::model.component.unitadvancement.UnitAdvancementComponent unitAdvancement = default(global::model.component.unitadvancement.UnitAdvancementComponent);
			if (unit.m_componentTypeMap.exists(upgradeComponentType))
			{
				unitAdvancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) ((object) (unit.m_componentTypeMap.@get(upgradeComponentType).@value)) );
			}
			else
			{
				unitAdvancement = ((global::model.component.unitadvancement.UnitAdvancementComponent) (unit.getComponent_<object>(upgradeComponentType)) );
			}

			double timeLeftMs = (double) (0);

			// An error from getUpgradeTimeLeft is returned unchanged, so nothing is scheduled and
			// the map is not touched.
			global::model.Result timeLeftResult = unitAdvancement.getUpgradeTimeLeft();

			switch (timeLeftResult.index)
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(timeLeftResult.@params[0]);

					return global::model.Result.Error(err);
				}

				
				case 1:
				{
					double timeLeftMs1 = global::haxe.lang.Runtime.toDouble(timeLeftResult.@params[0]);

					timeLeftMs = timeLeftMs1;

					break;
				}

			}

			// Converts milliseconds to whole seconds by truncation, for example 90500 ms gives 90
			// seconds and 999 ms gives 0.
			int timeLeftSeconds = (int) (( (timeLeftMs) / (double)(1000) ));

			global::System.Type itemComponentType = typeof(global::model.component.item.ItemComponent);
			global::model.component.item.ItemComponent item = default(global::model.component.item.ItemComponent);
			if (unit.m_componentTypeMap.exists(itemComponentType))
			{
				item = ((global::model.component.item.ItemComponent) ((object) (unit.m_componentTypeMap.@get(itemComponentType).@value)) );
			}
			else
			{
				item = ((global::model.component.item.ItemComponent) (unit.getComponent_<object>(itemComponentType)) );
			}

			// The notification names the level the unit will reach, for example level 3 gives 4 as
			// the integer parameter.
			int nextLevel = ( unitAdvancement.getLevel() + 1 );

			int notificationID = default(int);

			// Schedules the localized "notification_unit_upgraded" message with two parameters in
			// order: the translated item name and the next level.
			global::model.Result scheduleResult = notificationService.scheduleNotification(timeLeftSeconds, "notification_unit_upgraded", new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(item.name, null), global::utils.StringParams.Integer(nextLevel)}));

			switch (scheduleResult.index)
			{
				case 0:
				{
					string err1 = global::haxe.lang.Runtime.toString(scheduleResult.@params[0]);

					return global::model.Result.Error(err1);
				}

				
				case 1:
				{
					int id = global::haxe.lang.Runtime.toInt(scheduleResult.@params[0]);

					notificationID = id;

					break;
				}

			}

			// The entry is written only after scheduling succeeds, keyed by the unit's instanceID;
			// setting an existing key replaces the stored notification ID.
			global::notification.UnitUpgradeNotificationManager.m_unitUpgradeNotifications.@set(unit.instanceID, notificationID);

			return global::model.Nothing.Success;
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::notification.UnitUpgradeNotificationManager(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores the argument array and runs the normal constructor.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr)
		{
			return new global::notification.UnitUpgradeNotificationManager();
		}
		
		
		/// Stores created notifications from format [unitID => notificationID]
		public static global::haxe.ds.StringMap<int> m_unitUpgradeNotifications;
	}


}
