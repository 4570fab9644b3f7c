/*
 * Builds a dismissible, Normal-priority alert for the current pack offer in a store group, and
 * opens a HUD tab when it is clicked. create looks at each featured store entry of the current
 * pack group and picks the reward entity whose item has the highest rarity. It collects that
 * entity's pack featured unit, then reads the player's faction to choose a localized message. The
 * message names the units only when exactly two were collected. The alert's time is the pack
 * group's start time. The remaining overrides read, write, list and invoke fields and methods by
 * hashed name for the dynamic runtime, using the same hashes in each.
 */
using System;
using haxe.root;

namespace model.activity
{
	/// <summary>
	/// Shares the IAlert shape of ServiceAlert: a message, priority, dismiss flag, click callback
	/// and time.
	/// </summary>
	public class PackOfferAlert : global::haxe.lang.HxObject, global::continuation.Async, IAlert
	{
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty uses it so the runtime can build an
		/// instance without running the initializer.
		/// </summary>
		public PackOfferAlert(global::haxe.lang.EmptyObject empty)
		{
		}
		
		public PackOfferAlert(string msg, double time)
		{
			global::model.activity.PackOfferAlert.__hx_ctor_model_activity_PackOfferAlert(this, msg, time);
		}
		
		/// <summary>
		/// The click callback is a closure over this object's onClick. Its hash 1587288745 is the
		/// same one __hx_getField and __hx_invokeField use for onClick, so invoking the callback
		/// runs onClick.
		/// </summary>
		public static void __hx_ctor_model_activity_PackOfferAlert(global::model.activity.PackOfferAlert __temp_me264, string msg, double time)
		{
			__temp_me264.canBeDismissed = true;
			__temp_me264.time = time;
			__temp_me264.clickCallback = new global::haxe.lang.Closure(__temp_me264, "onClick", 1587288745);
			__temp_me264.m_message = msg;
			__temp_me264.priority = global::model.activity.AlertPriority.Normal;
		}
		
		/// <summary>
		/// Returns Result.Error with the message of the first failed lookup, which stops the whole
		/// build, or Result.Success wrapping the new alert. In each Result switch, index 0 carries
		/// an error string and index 1 the value, as the casts show.
		/// </summary>
		public static global::model.Result create(global::model.component.store.StoreGroupComponent storeGroup)
		{
			// Stays empty if the faction matches neither the Human case nor the Zombie case below.
			string message = "";
			global::model.component.store.PackStoreGroupEntry currentPackStoreGroup = storeGroup.getCurrentPackStoreGroupEntry();
			// Holds at most one featured unit ID for each featured store entry, in entry order.
			global::haxe.root.Array<object> featuredItems = new global::haxe.root.Array<object>(new object[]{});
			{
				int entryIndex = 0;
				global::haxe.root.Array<object> featuredStoreEntries = currentPackStoreGroup.featuredStoreEntries;
				while (entryIndex < featuredStoreEntries.length)
				{
					string featuredStoreEntryID = global::haxe.lang.Runtime.toString(featuredStoreEntries[entryIndex]);
					entryIndex++;
					global::model.component.store.StoreComponent featuredStoreEntry = null;
					// Each featured entry ID names a singleton entity whose StoreComponent is
					// handed to findRewards.
					global::model.Result storeEntryResult = global::model.entity.ModelEntity.getSingletonComponent<object>(featuredStoreEntryID, default(global::haxe.lang.Null<bool>), typeof(global::model.component.store.StoreComponent));
					switch (((int) (storeEntryResult.index) ))
					{
						case 0:
						{
							string featuredStoreEntryError = global::haxe.lang.Runtime.toString(storeEntryResult.@params[0]);
							return global::model.Result.Error(featuredStoreEntryError);
						}
						
						
						case 1:
						{
							global::model.component.store.StoreComponent featuredStoreEntryTemp = ((global::model.component.store.StoreComponent) (storeEntryResult.@params[0]) );
							featuredStoreEntry = featuredStoreEntryTemp;
							break;
						}
						
					}
					
					global::haxe.root.Array<object> rewardEntities = null;
					// Shared filter instance, created on first use and cached in a static field,
					// that tests an entity for a PackComponent. It is passed to findRewards along
					// with the store entry.
					global::haxe.lang.Function func = PackOfferAlert_create_63__Fun.__hx_current != null ? PackOfferAlert_create_63__Fun.__hx_current : (PackOfferAlert_create_63__Fun.__hx_current = new global::model.activity.PackOfferAlert_create_63__Fun());
					{
						// Creates the StoreSystem singleton on first use.
						if (global::model.system.StoreSystem.m_instance == null)
						{
							global::model.system.StoreSystem.m_instance = new global::model.system.StoreSystem();
						}
						
					}
					
					global::model.system.StoreSystem storeSystem = global::model.system.StoreSystem.m_instance;
					global::model.Result rewardsResult = storeSystem.findRewards(featuredStoreEntry, func);
					switch (((int) (rewardsResult.index) ))
					{
						case 0:
						{
							string rewardEntitiesError = global::haxe.lang.Runtime.toString(rewardsResult.@params[0]);
							return global::model.Result.Error(rewardEntitiesError);
						}
						
						
						case 1:
						{
							global::haxe.root.Array<object> rewardEntitiesTemp = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (rewardsResult.@params[0]) ))) );
							rewardEntities = rewardEntitiesTemp;
							break;
						}
						
					}
					
					// Starting at 0 with a strict greater-than means only rarity 1 or more can be
					// picked, and ties keep the earlier reward. For example, rarities 1, 3, 3
					// select the second reward.
					int featuredUnitRarity = 0;
					global::model.entity.ModelEntity featuredUnitEntity = null;
					{
						int rewardIndex = 0;
						while (rewardIndex < rewardEntities.length)
						{
							global::model.entity.ModelEntity rewardEntity = ((global::model.entity.ModelEntity) (rewardEntities[rewardIndex]) );
							rewardIndex++;
							global::model.component.item.ItemComponent item = null;
							global::System.Type itemType = typeof(global::model.component.item.ItemComponent);
							global::model.component.item.ItemComponent foundItem = null;
							global::System.Type itemKey = itemType;
							// Reads the cached component from the type map when present, otherwise
							// falls back to getComponent_.
							if (rewardEntity.m_componentTypeMap.exists(itemKey))
							{
								foundItem = ((global::model.component.item.ItemComponent) (((global::model.component.ModelComponent) (rewardEntity.m_componentTypeMap.@get(itemKey).value) )) );
							}
							else
							{
								foundItem = ((global::model.component.item.ItemComponent) (rewardEntity.getComponent_<object>(itemType)) );
							}
							
							item = foundItem;
							{
								int itemRarity = item.rarity;
								if (itemRarity > featuredUnitRarity)
								{
									featuredUnitRarity = item.rarity;
									featuredUnitEntity = rewardEntity;
								}
								
							}
							
						}
						
					}
					
					// Stays null when no reward had rarity above 0, and then this entry adds no
					// featured unit.
					if (featuredUnitEntity != null)
					{
						global::model.component.pack.PackComponent pack = null;
						global::System.Type packType = typeof(global::model.component.pack.PackComponent);
						global::model.component.pack.PackComponent foundPack = null;
						global::System.Type packKey = packType;
						if (featuredUnitEntity.m_componentTypeMap.exists(packKey))
						{
							foundPack = ((global::model.component.pack.PackComponent) (((global::model.component.ModelComponent) (featuredUnitEntity.m_componentTypeMap.@get(packKey).value) )) );
						}
						else
						{
							foundPack = ((global::model.component.pack.PackComponent) (featuredUnitEntity.getComponent_<object>(packType)) );
						}
						
						pack = foundPack;
						// Only a non-null featured unit is collected.
						if (( ! (string.Equals(pack.featuredUnit, default(object))) ))
						{
							featuredItems.push(pack.featuredUnit);
						}
						
					}
					
				}
				
			}
			
			// The Human default is overwritten by the player's faction on success; on error the
			// method returns before this value is used.
			global::model.Faction unitFaction = global::model.Faction.Human;
			{
				if (global::model.system.PlayerSystem.m_instance == null)
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
			}
			
			global::model.system.PlayerSystem playerSystem = global::model.system.PlayerSystem.m_instance;
			global::model.Result factionResult = playerSystem.getFaction();
			switch (((int) (factionResult.index) ))
			{
				case 0:
				{
					string err = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
					return global::model.Result.Error(err);
				}
				
				
				case 1:
				{
					// The faction arrives as a boxed int and is cast back to the enum.
					global::model.Faction playerFaction = ((global::model.Faction) (((int) (factionResult.@params[0]) )) );
					unitFaction = playerFaction;
					break;
				}
				
			}
			
			// Any count other than exactly two falls back to the default text without arguments.
			// For example, three entries that each yield a unit give length 3 and the default
			// message.
			if (featuredItems.length == 2)
			{
				global::haxe.root.Array<object> unitsStringArgs = new global::haxe.root.Array<object>(new object[]{});
				{
					int itemIndex = 0;
					while (itemIndex < featuredItems.length)
					{
						string featuredItemID = global::haxe.lang.Runtime.toString(featuredItems[itemIndex]);
						itemIndex++;
						global::model.component.item.ItemComponent itemComponent = null;
						// Looks up each featured unit's ItemComponent to get its rarity and name
						// for the message arguments.
						global::model.Result itemResult = global::model.entity.ModelEntity.getSingletonComponent<object>(featuredItemID, default(global::haxe.lang.Null<bool>), typeof(global::model.component.item.ItemComponent));
						switch (((int) (itemResult.index) ))
						{
							case 0:
							{
								string itemComponentError = global::haxe.lang.Runtime.toString(itemResult.@params[0]);
								return global::model.Result.Error(itemComponentError);
							}
							
							
							case 1:
							{
								global::model.component.item.ItemComponent itemComponentTemp = ((global::model.component.item.ItemComponent) (itemResult.@params[0]) );
								itemComponent = itemComponentTemp;
								break;
							}
							
						}
						
						// Each argument is a rarity-specific name string that wraps the translated
						// item name, so the message receives two such arguments in entry order.
						unitsStringArgs.push(global::utils.StringParams.Translated(global::utils.UnitUtils.formatedUnitNameStringID(itemComponent.rarity), new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Translated(itemComponent.name, default(global::haxe.root.Array<object>))})));
					}
					
				}
				
				switch (unitFaction)
				{
					case global::model.Faction.Human:
					{
						global::model.component.locale.LocaleComponent humanUnitLocaleComponent = null;
						{
							// Loads the locale component once and caches it in Locale.m_template.
							// Only a Success result is stored; other results leave the cache as it
							// was.
							if (global::ngui.Locale.m_template == null)
							{
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<bool>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (localeResult.index) ))
								{
									case 1:
									{
										global::model.component.locale.LocaleComponent localeComponent = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										global::ngui.Locale.m_template = localeComponent;
										break;
									}
									
								}
								
							}
							
						}
						
						humanUnitLocaleComponent = global::ngui.Locale.m_template;
						// Human-faction text filled with the two unit-name arguments.
						message = global::utils.LocaleUtils.translate(humanUnitLocaleComponent.alert_pack_human_units, unitsStringArgs);
						break;
					}
					
					
					case global::model.Faction.Zombie:
					{
						global::model.component.locale.LocaleComponent zombieUnitLocaleComponent = null;
						{
							if (global::ngui.Locale.m_template == null)
							{
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<bool>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (localeResult.index) ))
								{
									case 1:
									{
										global::model.component.locale.LocaleComponent localeComponent = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										global::ngui.Locale.m_template = localeComponent;
										break;
									}
									
								}
								
							}
							
						}
						
						zombieUnitLocaleComponent = global::ngui.Locale.m_template;
						// Zombie-faction text filled with the two unit-name arguments.
						message = global::utils.LocaleUtils.translate(zombieUnitLocaleComponent.alert_pack_zombie_units, unitsStringArgs);
						break;
					}
					
				}
				
			}
			else
			{
				switch (unitFaction)
				{
					case global::model.Faction.Human:
					{
						global::model.component.locale.LocaleComponent humanLocaleComponent = null;
						{
							if (global::ngui.Locale.m_template == null)
							{
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<bool>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (localeResult.index) ))
								{
									case 1:
									{
										global::model.component.locale.LocaleComponent localeComponent = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										global::ngui.Locale.m_template = localeComponent;
										break;
									}
									
								}
								
							}
							
						}
						
						humanLocaleComponent = global::ngui.Locale.m_template;
						// Human-faction fallback text with no arguments.
						message = global::utils.LocaleUtils.translate(humanLocaleComponent.alert_pack_human_default, default(global::haxe.root.Array<object>));
						break;
					}
					
					
					case global::model.Faction.Zombie:
					{
						global::model.component.locale.LocaleComponent zombieLocaleComponent = null;
						{
							if (global::ngui.Locale.m_template == null)
							{
								global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::haxe.lang.Null<bool>), typeof(global::model.component.locale.LocaleComponent));
								switch (((int) (localeResult.index) ))
								{
									case 1:
									{
										global::model.component.locale.LocaleComponent localeComponent = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
										global::ngui.Locale.m_template = localeComponent;
										break;
									}
									
								}
								
							}
							
						}
						
						zombieLocaleComponent = global::ngui.Locale.m_template;
						// Zombie-faction fallback text with no arguments.
						message = global::utils.LocaleUtils.translate(zombieLocaleComponent.alert_pack_zombie_default, default(global::haxe.root.Array<object>));
						break;
					}
					
				}
				
			}
			
			// Stamps the alert with the current pack group's start time rather than the creation
			// time.
			double time = storeGroup.getCurrentPackStoreGroupStartTime();
			global::model.activity.PackOfferAlert alert = new global::model.activity.PackOfferAlert(message, time);
			return global::model.Result.Success(alert);
		}
		
		public static object __hx_createEmpty()
		{
			return new global::model.activity.PackOfferAlert(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			// Expects arr[0] to be the message and arr[1] to be the time, the same order as the
			// public constructor.
			return new global::model.activity.PackOfferAlert(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]));
		}
		
		
		/// <summary>
		/// Returns the text fixed by create, unless __hx_setField changes m_message later.
		/// </summary>
		public virtual string getText()
		{
			return this.m_message;
		}
		
		
		/// <summary>
		/// Has no side effects, so dismissing the alert changes nothing here.
		/// </summary>
		public virtual void onDismissed()
		{
		}
		
		
		/// <summary>
		/// Acts only when a MetaGameMode is current: it dispatches a client-only packs-menu
		/// tracking event, then switches the HUD to tab 2 with ErrorGameMode.onResult as the result
		/// callback. With no such mode it does nothing, and it still returns Nothing.Success either
		/// way.
		/// </summary>
		public virtual global::model.Result onClick()
		{
			global::System.Type type = typeof(global::controller.gamemode.MetaGameMode);
			global::controller.gamemode.GameModeController gameModeController = null;
			{
				// Creates the GameModeController singleton on first use.
				if (global::controller.gamemode.GameModeController.s_instance == null)
				{
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
			}
			
			gameModeController = global::controller.gamemode.GameModeController.s_instance;
			object gameMode = gameModeController.getCurrentModeOfType<object>(type);
			global::controller.gamemode.MetaGameMode metaGameMode = ((global::controller.gamemode.MetaGameMode) (gameMode) );
			if (metaGameMode != default(global::controller.gamemode.MetaGameMode))
			{
				global::model.service.tracking.PacksMenuFunnelTracker packsMenuTracker = new global::model.service.tracking.PacksMenuFunnelTracker(new global::haxe.lang.Null<bool>(true, true));
				packsMenuTracker.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				metaGameMode.hud.gotoTab(2, default(global::haxe.lang.Function), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
			}
			
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Float fast path: only time is a double field, so every other hash goes to the base
		/// class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1291635725:
				{
					this.time = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Converts the dynamic value to each field's type before storing it, and returns the
		/// original value.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 613631157:
				{
					this.m_message = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 993950564:
				{
					this.priority = ((global::model.activity.AlertPriority) (value) );
					return value;
				}
				
				
				case 272254390:
				{
					this.canBeDismissed = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1910004269:
				{
					this.clickCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1291635725:
				{
					this.time = global::haxe.lang.Runtime.toDouble(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new closure bound to this instance on each call; field hashes
		/// return the stored value; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1587288745:
				{
					return new global::haxe.lang.Closure(this, "onClick", 1587288745);
				}
				
				
				case 45707530:
				{
					return new global::haxe.lang.Closure(this, "onDismissed", 45707530);
				}
				
				
				case 528252003:
				{
					return new global::haxe.lang.Closure(this, "getText", 528252003);
				}
				
				
				case 613631157:
				{
					return this.m_message;
				}
				
				
				case 993950564:
				{
					return ((global::model.activity.AlertPriority) (this.priority) );
				}
				
				
				case 272254390:
				{
					return this.canBeDismissed;
				}
				
				
				case 1910004269:
				{
					return ((global::haxe.lang.Function) (this.clickCallback) );
				}
				
				
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Float read path for time; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1291635725:
				{
					return this.time;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Dispatches dynamic calls by hash. onDismissed has no result, so that branch breaks out
		/// and the method returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1587288745:
				{
					return this.onClick();
				}
				
				
				case 45707530:
				{
					this.onDismissed();
					break;
				}
				
				
				case 528252003:
				{
					return this.getText();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Lists this class's five instance fields before appending the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("m_message");
			baseArr.push("priority");
			baseArr.push("canBeDismissed");
			baseArr.push("clickCallback");
			baseArr.push("time");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// Start time of the pack group, copied from the store group in create.
		/// </summary>
		public double time;
		
		/// <summary>
		/// Points at this instance's onClick, as set by the initializer.
		/// </summary>
		public global::haxe.lang.Function clickCallback;
		
		public bool canBeDismissed;
		
		public global::model.activity.AlertPriority priority;
		
		public string m_message;
		
	}
}
