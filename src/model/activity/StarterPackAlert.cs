/*
 * Builds and drives a high-priority store alert that offers a starter pack matched to the player's
 * faction. shouldShowAlert decides whether the alert is visible. It resolves the faction to a
 * store entry, runs that entry's requirements through RequirementSystem, and checks that the last
 * dismissal time in PreferencesManager is at least COOLDOWN_TIME_MS old. create resolves the same
 * entry to a platform product ID, fetches its price and builds the localized message into a new
 * instance. An instance's clickCallback reaches onClick, which opens a cash-currency store popup
 * and sends a tracking event. onDismissed writes the current time back to PreferencesManager,
 * which is the value shouldShowAlert reads on its next call.
 */
using System;
using haxe.lang;
using haxe.root;

namespace model.activity
{
	/// <summary>
	/// Alert instances keep their message, time, priority, dismissable flag and click callback in
	/// public fields, which the hash-based reflection overrides below also read and write for the
	/// haxe runtime.
	/// </summary>
	public class StarterPackAlert : HxObject, global::continuation.Async, IHxObject, IAlert
	{
		/// <summary>
		/// Allocates an instance without setting any field; __hx_createEmpty uses it so fields can
		/// be filled in later through __hx_setField.
		/// </summary>
		public StarterPackAlert(EmptyObject empty)
		{
		}
		
		/// <summary>
		/// Hands all field setup to the static __hx_ctor_model_activity_StarterPackAlert
		/// initializer.
		/// </summary>
		public StarterPackAlert(string msg, double time)
		{
			unchecked
			{
				StarterPackAlert.__hx_ctor_model_activity_StarterPackAlert(this, msg, time);
			}
		}
		
		/// <summary>
		/// Runs once, before the type is first used, so the cooldown, priority and both store entry
		/// IDs are set before shouldShowAlert or create read them.
		/// </summary>
		static StarterPackAlert()
		{
			unchecked
			{
				// Milliseconds subtracted from DateUtils.now() in shouldShowAlert; see the worked
				// example there.
				StarterPackAlert.COOLDOWN_TIME_MS = 2.592e+08;
				StarterPackAlert.STARTER_PACK_ALERT_PRIORITY = AlertPriority.High;
				// The two faction entry IDs key both the StoreComponent lookup in shouldShowAlert
				// and the product ID lookup in create.
				StarterPackAlert.STARTER_PACK_STORE_ENTRY_HUMAN = "store_pack_h_starter_1";
				StarterPackAlert.STARTER_PACK_STORE_ENTRY_ZOMBIE = "store_pack_z_starter_1";
			}
		}
		
		/// <summary>
		/// Every alert built this way can be dismissed and gets the shared static priority; time is
		/// stored as given, and create passes DateUtils.now().
		/// </summary>
		public static new void __hx_ctor_model_activity_StarterPackAlert(StarterPackAlert __temp_me265, string msg, double time)
		{
			unchecked
			{
				__temp_me265.canBeDismissed = true;
				__temp_me265.time = time;
				// Binds clickCallback to this instance's onClick through a reflective Closure, so
				// invoking the callback reaches onClick through __hx_invokeField under the same
				// hash.
				__temp_me265.clickCallback = new Closure(__temp_me265, "onClick", 1587288745);
				__temp_me265.m_message = msg;
				__temp_me265.priority = StarterPackAlert.STARTER_PACK_ALERT_PRIORITY;
			}
		}
		
		/// <summary>
		/// Maps Human and Zombie to their store entry IDs and returns null for any other faction.
		/// </summary>
		public static string getStoreEntryIDForFaction(global::model.Faction faction)
		{
			unchecked
			{
				switch (faction)
				{
					case global::model.Faction.Human:
					{
						return StarterPackAlert.STARTER_PACK_STORE_ENTRY_HUMAN;
					}
					
					
					case global::model.Faction.Zombie:
					{
						return StarterPackAlert.STARTER_PACK_STORE_ENTRY_ZOMBIE;
					}
					
					
					default:
					{
						return null;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns Success(bool) when every lookup succeeds, or else the first Error it meets. The
		/// bool is true only when the requirement check passes and the cooldown since the last
		/// dismissal has run out.
		/// </summary>
		public static global::model.Result shouldShowAlert()
		{
			unchecked
			{
				// Starts as Human and is overwritten when getFaction succeeds; a failed lookup
				// returns before this value is used.
				global::model.Faction @__temp_faction1 = global::model.Faction.Human;
				global::model.system.PlayerSystem @__temp_system2 = default(global::model.system.PlayerSystem);
				// PlayerSystem is created here on first use if no instance exists yet; every
				// singleton in this file is fetched with this same lazy pattern.
				if (((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) )
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				@__temp_system2 = global::model.system.PlayerSystem.m_instance;
				// In getFaction's Result, index 0 carries an error string that is passed straight
				// back, and index 1 carries the Faction.
				global::model.Result @__temp_faction_result4 = @__temp_system2.getFaction();
				switch (@__temp_faction_result4.index)
				{
					case 0:
					{
						object @__temp_faction_result_params35 = ((object[]) (@__temp_faction_result4.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_faction_result_params35);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_faction_result_params46 = ((object[]) (@__temp_faction_result4.@params) )[0];
						global::model.Faction faction = ((global::model.Faction) (@__temp_faction_result_params46) );
						@__temp_faction1 = faction;
						break;
					}
					
				}
				
				// Uses the same faction-to-entry mapping as getStoreEntryIDForFaction, written
				// inline; entry_id stays null for any other faction.
				string entry_id = default(string);
				switch (@__temp_faction1)
				{
					case global::model.Faction.Human:
					{
						entry_id = global::model.activity.StarterPackAlert.STARTER_PACK_STORE_ENTRY_HUMAN;
						break;
					}
					
					
					case global::model.Faction.Zombie:
					{
						entry_id = global::model.activity.StarterPackAlert.STARTER_PACK_STORE_ENTRY_ZOMBIE;
						break;
					}
					
				}
				
				global::model.component.store.StoreComponent starterPack = default(global::model.component.store.StoreComponent);
				// Fetches the StoreComponent registered under the faction's entry ID; its
				// requirements list feeds the check below.
				global::model.Result @__temp_result_result7 = global::model.entity.ModelEntity.getSingletonComponent<object>(entry_id, default(object), typeof(global::model.component.store.StoreComponent));
				switch (@__temp_result_result7.index)
				{
					case 0:
					{
						object @__temp_result_result_params37 = ((object[]) (@__temp_result_result7.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params37);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_result_result_params48 = ((object[]) (@__temp_result_result7.@params) )[0];
						global::model.component.store.StoreComponent component = ((global::model.component.store.StoreComponent) (@__temp_result_result_params48) );
						starterPack = component;
						break;
					}
					
				}
				
				global::model.system.RequirementCheck reqCheck = default(global::model.system.RequirementCheck);
				global::model.system.RequirementSystem @__temp_system9 = default(global::model.system.RequirementSystem);
				if (((global::model.system.RequirementSystem.m_instance == default(global::model.system.RequirementSystem))) )
				{
					global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
				}
				
				@__temp_system9 = global::model.system.RequirementSystem.m_instance;
				// RequirementSystem.check returns a Result that wraps a RequirementCheck, and the
				// next switch inspects that check's variant index.
				global::model.Result @__temp_requirements_result11 = @__temp_system9.check(starterPack.requirements);
				switch (@__temp_requirements_result11.index)
				{
					case 0:
					{
						object @__temp_requirements_result_params59 = ((object[]) (@__temp_requirements_result11.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_requirements_result_params59);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_requirements_result_params70 = ((object[]) (@__temp_requirements_result11.@params) )[0];
						global::model.system.RequirementCheck result = ((global::model.system.RequirementCheck) (@__temp_requirements_result_params70) );
						reqCheck = result;
						break;
					}
					
				}
				
				bool withinGem = false;
				// Only variant index 0 counts as passing; every other variant sets withinGem to
				// false, and the cooldown read below is then skipped.
				switch (((int) (reqCheck.index) ))
				{
					case 0:
					{
						withinGem = true;
						break;
					}
					
					
					default:
					{
						withinGem = false;
						break;
					}
					
				}
				
				
				bool @__temp_result12 = false;
				if (withinGem)
				{
					// The alert may show only once COOLDOWN_TIME_MS has passed since the last
					// dismissal. For example, with now = 500,000,000 the threshold is 240,800,000,
					// so a dismissal stored at 200,000,000 passes and one at 300,000,000 does not;
					// an exactly equal value also passes.
					double cooldownTimeMs = utils.DateUtils.now() - StarterPackAlert.COOLDOWN_TIME_MS;
					global::preferences.PreferencesManager @__temp_preferences14 = default(global::preferences.PreferencesManager);
					if (((global::preferences.PreferencesManager.m_instance == default(global::preferences.PreferencesManager))) )
					{
						global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
					}
					
					@__temp_preferences14 = global::preferences.PreferencesManager.m_instance;
					// Reads the value that onDismissed writes with
					// setLastStarterPackDismissedTime.
					double lastShowTime = @__temp_preferences14.getLastStarterPackDismissedTime();
					@__temp_result12 = cooldownTimeMs >= lastShowTime;
				}
				
				bool @__temp_withinCoolDown13 = @__temp_result12;
				bool shouldShowAlert = withinGem && @__temp_withinCoolDown13;
				return global::model.Result.Success((object) (shouldShowAlert) );
			}
		}
		
		
		/// <summary>
		/// Builds a ready alert in four steps: the faction gives the store entry, the entry gives a
		/// product ID for the current app store, the product gives a cost string, and the faction
		/// picks the localized text that receives that cost. Returns Success(StarterPackAlert)
		/// stamped with DateUtils.now(), or the first Error from the faction, IAP component,
		/// product ID or cost lookup.
		/// </summary>
		public static global::model.Result create()
		{
			unchecked
			{
				global::model.Faction @__temp_faction1 = global::model.Faction.Human;
				global::model.system.PlayerSystem @__temp_system2 = default(global::model.system.PlayerSystem);
				if (((global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem))) )
				{
					global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
				}
				
				@__temp_system2 = global::model.system.PlayerSystem.m_instance;
				global::model.Result @__temp_faction_result4 = @__temp_system2.getFaction();
				switch (@__temp_faction_result4.index)
				{
					case 0:
					{
						object @__temp_faction_result_params101 = ((object[]) (@__temp_faction_result4.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_faction_result_params101);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_faction_result_params112 = ((object[]) (@__temp_faction_result4.@params) )[0];
						global::model.Faction faction = ((global::model.Faction) (@__temp_faction_result_params112) );
						@__temp_faction1 = faction;
						break;
					}
					
				}
				
				string entry_id = default(string);
				switch (@__temp_faction1)
				{
					case global::model.Faction.Human:
					{
						entry_id = global::model.activity.StarterPackAlert.STARTER_PACK_STORE_ENTRY_HUMAN;
						break;
					}
					
					
					case global::model.Faction.Zombie:
					{
						entry_id = global::model.activity.StarterPackAlert.STARTER_PACK_STORE_ENTRY_ZOMBIE;
						break;
					}
					
				}
				
				// The purchase service supplies the app store type used to pick the product ID,
				// and it also runs the purchase and cost checks below.
				global::model.service.purchase.IPurchaseService purchaseService = ((global::model.service.purchase.IPurchaseService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.purchase.IPurchaseService))) );
				global::model.component.store.StoreIAPComponent store_iap = default(global::model.component.store.StoreIAPComponent);
				// All product mappings live on the singleton StoreIAPComponent stored under the
				// in_app_purchases key.
				global::model.Result @__temp_result_result3 = global::model.entity.ModelEntity.getSingletonComponent<object>("in_app_purchases", default(object), typeof(global::model.component.store.StoreIAPComponent));
				switch (@__temp_result_result3.index)
				{
					case 0:
					{
						object @__temp_result_result_params126 = ((object[]) (@__temp_result_result3.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params126);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_result_result_params137 = ((object[]) (@__temp_result_result3.@params) )[0];
						global::model.component.store.StoreIAPComponent component = ((global::model.component.store.StoreIAPComponent) (@__temp_result_result_params137) );
						store_iap = component;
						break;
					}
					
				}
				
				string productID = default(string);
				// Product IDs differ per app store type, so the lookup is keyed on both the store
				// type and the starter pack entry ID.
				global::model.Result @__temp_result_result8 = store_iap.getProductIDForStoreEntryID(purchaseService.getAppStoreType(), entry_id);
				switch (@__temp_result_result8.index)
				{
					case 0:
					{
						object @__temp_result_result_params143 = ((object[]) (@__temp_result_result8.@params) )[0];
						string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params143);
						return global::model.Result.Error(error);
					}
					
					
					case 1:
					{
						object @__temp_result_result_params154 = ((object[]) (@__temp_result_result8.@params) )[0];
						string id = global::haxe.lang.Runtime.toString(@__temp_result_result_params154);
						productID = id;
						break;
					}
					
				}
				
				// Stays empty when no product ID was found or when the service reports that the
				// product cannot be purchased; the message is still translated, with an empty cost
				// parameter.
				string cost_string = string.Empty;
				if ((((!(string.Equals(productID, default(string)))) && purchaseService.canPurchase(productID))) )
				{
					global::model.Result @__temp_result_result10 = purchaseService.getCost(productID);
					switch (@__temp_result_result10.index)
					{
						case 0:
						{
							object @__temp_result_result_params160 = ((object[]) (@__temp_result_result10.@params) )[0];
							string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params160);
							return global::model.Result.Error(error);
						}
						
						
						case 1:
						{
							object @__temp_result_result_params171 = ((object[]) (@__temp_result_result10.@params) )[0];
							string cost = global::haxe.lang.Runtime.toString(@__temp_result_result_params171);
							cost_string = cost;
							break;
						}
						
					}
					
				}
				
				// Picks the locale key by faction; for any other faction, msgId stays 0.
				int msgId = default(int);
				switch (@__temp_faction1)
				{
					case global::model.Faction.Human:
					{
						global::model.component.locale.LocaleComponent @__temp_template12 = default(global::model.component.locale.LocaleComponent);
						// ngui.Locale.m_template caches the LocaleComponent. It is fetched from
						// the singleton store only while the cache is empty, and a successful
						// fetch fills the cache for later callers.
						if (((global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent))) )
						{
							global::model.Result @__temp_result_result16 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(global::model.component.locale.LocaleComponent));
							switch (@__temp_result_result16.index)
							{
								case 0:
								{
									object @__temp_result_result_params198 = ((object[]) (@__temp_result_result16.@params) )[0];
									string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params198);
									break;
								}
								
								
								case 1:
								{
									object @__temp_result_result_params209 = ((object[]) (@__temp_result_result16.@params) )[0];
									global::model.component.locale.LocaleComponent value = ((global::model.component.locale.LocaleComponent) (@__temp_result_result_params209) );
									global::ngui.Locale.m_template = value;
									break;
								}
								
							}
							
						}
						
						@__temp_template12 = global::ngui.Locale.m_template;
						msgId = @__temp_template12.alert_starter_pack_human_units;
						break;
					}
					
					
					case global::model.Faction.Zombie:
					{
						global::model.component.locale.LocaleComponent @__temp_template1211 = default(global::model.component.locale.LocaleComponent);
						if (((global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent))) )
						{
							global::model.Result @__temp_result_result17 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(object), typeof(global::model.component.locale.LocaleComponent));
							switch (@__temp_result_result17.index)
							{
								case 0:
								{
									object @__temp_result_result_params253 = ((object[]) (@__temp_result_result17.@params) )[0];
									string error = global::haxe.lang.Runtime.toString(@__temp_result_result_params253);
									break;
								}
								
								
								case 1:
								{
									object @__temp_result_result_params264 = ((object[]) (@__temp_result_result17.@params) )[0];
									global::model.component.locale.LocaleComponent value1 = ((global::model.component.locale.LocaleComponent) (@__temp_result_result_params264) );
									global::ngui.Locale.m_template = value1;
									break;
								}
								
							}
							
						}
						
						@__temp_template1211 = global::ngui.Locale.m_template;
						msgId = @__temp_template1211.alert_starter_pack_zombie_units;
						break;
					}
					
				}
				
				double time = utils.DateUtils.now();
				// The cost string is the only parameter passed into the translated text.
				string val = utils.LocaleUtils.translate(msgId, new global::haxe.root.Array<object>(new object[]{utils.StringParams.String(cost_string)}));
				return global::model.Result.Success(new global::model.activity.StarterPackAlert(val, time));
			}
		}
		
		
		/// <summary>
		/// Reflection factory that returns an instance with no fields set, built with the
		/// EmptyObject constructor.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			unchecked
			{
				return new global::model.activity.StarterPackAlert(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Reflection factory: arr[0] becomes the message and arr[1] is converted to a double for
		/// time. It goes through the normal constructor, so clickCallback, priority and
		/// canBeDismissed are set as well.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			unchecked
			{
				return new global::model.activity.StarterPackAlert(global::haxe.lang.Runtime.toString(arr[0]), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ));
			}
		}
		
		
		/// <summary>
		/// Returns the text translated when create ran; it is not translated again on later calls.
		/// </summary>
		public virtual string getText()
		{
			unchecked
			{
				return this.m_message;
			}
		}
		
		
		/// <summary>
		/// Stores the current time as the last dismissal, which restarts the cooldown that
		/// shouldShowAlert checks.
		/// </summary>
		public virtual void onDismissed()
		{
			unchecked
			{
				double currTime = utils.DateUtils.now();
				global::preferences.PreferencesManager @__temp_preferences1 = default(global::preferences.PreferencesManager);
				if (((global::preferences.PreferencesManager.m_instance == default(global::preferences.PreferencesManager))) )
				{
					global::preferences.PreferencesManager.m_instance = new global::preferences.PreferencesManager();
				}
				
				@__temp_preferences1 = global::preferences.PreferencesManager.m_instance;
				@__temp_preferences1.setLastStarterPackDismissedTime(currTime);
			}
		}
		
		
		/// <summary>
		/// Opens the store only when a MetaGameMode is the current mode, and otherwise does
		/// nothing. It returns Nothing.Success in both cases, so callers never receive an error
		/// from it.
		/// </summary>
		public virtual global::model.Result onClick()
		{
			unchecked
			{
				global::System.Type metaGameModeType = typeof(global::controller.gamemode.MetaGameMode);
				global::controller.gamemode.GameModeController @__temp_gameModeController1 = default(global::controller.gamemode.GameModeController);
				if (((global::controller.gamemode.GameModeController.s_instance == default(global::controller.gamemode.GameModeController))) )
				{
					global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
				}
				
				@__temp_gameModeController1 = global::controller.gamemode.GameModeController.s_instance;
				// Asks the controller for the current mode of the MetaGameMode type; a null result
				// skips both the popup and the tracking event.
				object gameMode = @__temp_gameModeController1.getCurrentModeOfType<object>(metaGameModeType);
				global::controller.gamemode.MetaGameMode metaGameMode = ((global::controller.gamemode.MetaGameMode) (gameMode) );
				if (((metaGameMode != default(global::controller.gamemode.MetaGameMode))) )
				{
					// Opens the store in currency mode for the cash item, with no MetaTabData.
					global::ngui.store.StoreMode storeMode = global::ngui.store.StoreMode.Currency("item_currency_cash");
					global::ngui.store.StoreTab popup = new global::ngui.store.StoreTab(storeMode, default(global::ngui.MetaTabData));
					// The popup's result callback is the static onResult closure taken from
					// ErrorGameMode.
					global::haxe.lang.Function @__temp_onResult_result13 = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
					global::ngui.PopupManager @__temp_popupManager1 = default(global::ngui.PopupManager);
					if (((global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager))) )
					{
						global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
					}
					
					@__temp_popupManager1 = global::ngui.PopupManager.s_instance;
					// pushToFront is left without a value, so showModal receives no explicit
					// choice for it.
					global::haxe.lang.Null<bool> pushToFront = default(global::haxe.lang.Null<bool>);
					@__temp_popupManager1.showModal(popup, pushToFront, @__temp_onResult_result13);
					// Records a currency menu funnel entry of the SaleAlert type, dispatched with
					// the ClientOnly filter and with no value or extra arguments.
					global::model.service.tracking.CurrencyMenuFunnelTracker tracker = new global::model.service.tracking.CurrencyMenuFunnelTracker("item_currency_cash", global::model.service.tracking.CurrencyMenuFunnelTrackerType.SaleAlert);
					global::model.service.tracking.CurrencyMenuFunnelTracker @__temp_tracker3 = tracker;
					@__temp_tracker3.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
				}
				
				return global::model.Nothing.Success;
			}
		}
		
		
		/// <summary>
		/// Double fast path for reflective writes: only the time field is handled here, and every
		/// other hash is passed to the base class.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double @value, bool handleProperties)
		{
			unchecked
			{
				{
					int __temp_hash50 = ((int) (hash) );
					if (((__temp_hash50) != ((int) (1291635725) ))) {
					}
					else
					{
						this.time = @value;
						return @value;
					}
					
				}
				
				return base.__hx_setField_f(field, hash, @value, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Reflective write by field-name hash for the five instance fields. Each value is
		/// converted to the field's type, the value is returned as passed in rather than converted,
		/// and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 613631157:
					{
						this.m_message = ((string) (global::haxe.lang.Runtime.toString(@value)) );
						return @value;
					}
					
					
					case 993950564:
					{
						this.priority = ((global::model.activity.AlertPriority) (@value) );
						return @value;
					}
					
					
					case 272254390:
					{
						this.canBeDismissed = ((bool) (global::haxe.lang.Runtime.toBool(@value)) );
						return @value;
					}
					
					
					case 1910004269:
					{
						this.clickCallback = ((global::haxe.lang.Function) (@value) );
						return @value;
					}
					
					
					case 1291635725:
					{
						this.time = global::haxe.lang.Runtime.toDouble(@value);
						return @value;
					}
					
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective read by hash: the three methods come back as new Closures bound to this
		/// instance, the five fields as their current values, and anything else from the base
		/// class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			unchecked
			{
				switch (hash)
				{
					case 1587288745:
					{
						return new Closure(this, "onClick", 1587288745);
					}
					
					
					case 45707530:
					{
						return new Closure(this, "onDismissed", 45707530);
					}
					
					
					case 528252003:
					{
						return new Closure(this, "getText", 528252003);
					}
					
					
					case 613631157:
					{
						return this.m_message;
					}
					
					
					case 993950564:
					{
						return this.priority;
					}
					
					
					case 272254390:
					{
						return this.canBeDismissed;
					}
					
					
					case 1910004269:
					{
						return this.clickCallback;
					}
					
					
					case 1291635725:
					{
						return this.time;
					}
					
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Double fast path for reflective reads of time; other hashes are passed to the base
		/// class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			unchecked
			{
				{
					int __temp_hash51 = ((int) (hash) );
					if (((__temp_hash51) != ((int) (1291635725) ))) {
					}
					else
					{
						return this.time;
					}
					
				}
				
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
		}
		
		
		/// <summary>
		/// Dynamic call by hash. dynargs is not read because none of the three methods takes
		/// arguments, and onDismissed, which returns nothing, yields null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			unchecked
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
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's five field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			unchecked
			{
				baseArr.push("m_message");
				baseArr.push("priority");
				baseArr.push("canBeDismissed");
				baseArr.push("clickCallback");
				baseArr.push("time");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		/// <summary>
		/// Creation time in the units of DateUtils.now(); create sets it when the alert is built.
		/// </summary>
		public double time;
		
		/// <summary>
		/// Bound to this instance's onClick by the constructor.
		/// </summary>
		public global::haxe.lang.Function clickCallback;
		
		public bool canBeDismissed;
		
		/// <summary>
		/// Set to STARTER_PACK_ALERT_PRIORITY by the constructor.
		/// </summary>
		public global::model.activity.AlertPriority priority;
		
		/// <summary>
		/// Cooldown length in milliseconds, set by the static constructor.
		/// </summary>
		public static double COOLDOWN_TIME_MS;
		
		public static global::model.activity.AlertPriority STARTER_PACK_ALERT_PRIORITY;
		
		public static string STARTER_PACK_STORE_ENTRY_HUMAN;
		
		public static string STARTER_PACK_STORE_ENTRY_ZOMBIE;
		
		/// <summary>
		/// Fully translated text, returned as is by getText.
		/// </summary>
		public string m_message;
	}
}
