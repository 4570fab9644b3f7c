/*
 * A popup, built on ngui.UI and shown through the shared PopupManager, that asks the player to pay
 * to heal one or more units. On load it fills the title and description from the locale template,
 * choosing them by heal mode and by unit count. It then prices the heal with getCurrencyAndCost,
 * which needs every unit to share one currency. Pressing heal closes the popup, builds per-unit
 * store entries and multipliers, and passes them to CurrencyPrompt.doIfCanAfford together with a
 * callback that asks UnitSystem to heal. Closing or clicking outside only removes the popup. The
 * reflection overrides expose the five m_ fields and the methods to Haxe's dynamic field access.
 */
using System;
using haxe.lang;

namespace ngui {
	public class UnitHealPrompt: global::ngui.UI {
			
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; it skips __hx_ctor_ngui_UnitHealPrompt, so
		/// every m_ field keeps its default until it is set.
		/// </summary>
		public UnitHealPrompt(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public UnitHealPrompt(global::ngui.UnitHealMode mode, global::haxe.root.Array<object> units, global::haxe.lang.Function healSuccessCallback) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::ngui.UnitHealPrompt.__hx_ctor_ngui_UnitHealPrompt(this, mode, units, healSuccessCallback);
		}
		
		
		/// <summary>
		/// Stores mode, units and callback and enables outside clicks before running the UI base
		/// initializer, so these values are already in place while that initializer executes; units
		/// is kept by reference.
		/// </summary>
		public static void __hx_ctor_ngui_UnitHealPrompt(global::ngui.UnitHealPrompt __temp_me1137, global::ngui.UnitHealMode mode, global::haxe.root.Array<object> units, global::haxe.lang.Function healSuccessCallback) {
			__temp_me1137.m_mode = mode;
			__temp_me1137.m_units = units;
			__temp_me1137.m_healSuccessCallback = healSuccessCallback;
			__temp_me1137.setAllowOutsideClicks(true);
			global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1137);
		}
		
		
		/// <summary>
		/// Shows a HealAll prompt for the given units, with callback becoming
		/// m_healSuccessCallback. The popup's own result is routed to ErrorGameMode.onResult, and
		/// PopupManager.s_instance is created here if none exists yet.
		/// </summary>
		public static void doAfterHealed(global::haxe.root.Array<object> units, global::haxe.lang.Function callback) {
			global::ngui.UnitHealPrompt healPrompt = new global::ngui.UnitHealPrompt(global::ngui.UnitHealMode.HealAll, units, callback);
			global::haxe.lang.Function handleResult = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
			global::ngui.PopupManager popupManager = null;
			if (global::haxe.lang.Runtime.eq(global::ngui.PopupManager.s_instance, null)) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.show<object>(healPrompt, new global::haxe.lang.Null<bool>(true, true), handleResult);
		}
		
		
		/// <summary>
		/// Prices healing all given units as one purchase. It fails with the first error from the
		/// player lookup, the perk multiplier, a unit lacking recharge store entries, a store
		/// lookup, or a currency mismatch. An empty units array succeeds with cost 0, costModded 0
		/// and a null itemID.
		/// </summary>
		public static global::model.Result getCurrencyAndCost(global::haxe.root.Array<object> units) {
			string storeCurrencyID = default(string);
			int costOfUnits = ((int) (0) );
			int costOfUnitsUpgradedCurrency = ((int) (0) );
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.system.PlayerSystem playerSystem = null;
			if (global::model.system.PlayerSystem.m_instance == null) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			playerSystem = global::model.system.PlayerSystem.m_instance;
			// A failed session player lookup ends pricing with that error before any unit is
			// examined.
			global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (_g.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(error);
				}
				
				case 1:
				{
					object __temp_player230 = ((object) (_g.@params[0]) );
					global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (__temp_player230) );
					player = player1;
					break;
				}
				
			}
			double multiplier = 0.0;
			global::model.system.PerkSystem perkSystem = null;
			if (global::model.system.PerkSystem.m_instance == null) {
				global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
			}
			perkSystem = global::model.system.PerkSystem.m_instance;
			// The perk multiplier is applied only to the costModded total, never to the base cost.
			global::model.Result _g1 = perkSystem.getUnitRechargePriceMultiplier(player);
			switch (_g1.index) {
				case 0:
				{
					string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					return global::model.Result.Error(error1);
				}
				
				case 1:
				{
					double multiplier1 = global::haxe.lang.Runtime.toDouble(_g1.@params[0]);
					multiplier = multiplier1;
					break;
				}
				
			}
			int _g11 = 0;
			while (_g11 < units.length) {
				global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (units[_g11]) );
				_g11 = _g11 + 1;
				global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
				global::System.Type componentClass = typeof(global::model.component.unit.UnitComponent);
				global::model.component.unit.UnitComponent __temp_unitComponent231 = null;
				global::System.Type componentClass1 = componentClass;
				// Takes the UnitComponent from the entity's type map when it is cached there, and
				// falls back to getComponent_ otherwise.
				if (unit.m_componentTypeMap.exists(componentClass1)) {
					__temp_unitComponent231 = ((global::model.component.unit.UnitComponent) (((object) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(componentClass1).@value) )) )) );
				}
				else {
					__temp_unitComponent231 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(componentClass)) );
				}
				unitComponent = __temp_unitComponent231;
				global::haxe.root.Array<object> entryIDs = unitComponent.rechargeStoreEntryIDs;
				// Only the first recharge entry is priced; an empty list aborts the whole
				// calculation with an error naming the unit's templateID.
				if (entryIDs.length == 0) {
					return global::model.Result.Error(global::haxe.lang.Runtime.concat("Missing heal store entiries for ", unit.templateID));
				}
				string entryID = global::haxe.lang.Runtime.toString(entryIDs[0]);
				global::model.component.store.StoreComponent storeComponent = default(global::model.component.store.StoreComponent);
				global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>(entryID, null, typeof(global::model.component.store.StoreComponent));
				switch (_g2.index) {
					case 0:
					{
						string error2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
						return global::model.Result.Error(error2);
					}
					
					case 1:
					{
						object __temp_storeComponent232 = ((object) (_g2.@params[0]) );
						global::model.component.store.StoreComponent storeComponent1 = ((global::model.component.store.StoreComponent) (__temp_storeComponent232) );
						storeComponent = storeComponent1;
						break;
					}
					
				}
				global::model.system.UnitSystem unitSystem = null;
				if (global::model.system.UnitSystem.m_instance == null) {
					global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
				}
				unitSystem = global::model.system.UnitSystem.m_instance;
				double unitMultiplier = unitSystem.getUnitRechargeMultiplier(unit);
				string tempCurrentyID = storeComponent.costItemID;
				// The first unit fixes the currency, and any later unit whose store entry costs a
				// different item fails the call, so a mixed group cannot be priced as one
				// purchase.
				if (global::haxe.lang.Runtime.eq(storeCurrencyID, null)) {
					storeCurrencyID = ((string) (tempCurrentyID) );
				}
				else {
					bool _g3 = false;
					if (global::haxe.lang.Runtime.valEq(storeCurrencyID, tempCurrentyID)) {
						_g3 = false;
					}
					else {
						_g3 = true;
					}
					if (_g3) {
						return global::model.Result.Error(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Trying to heal multiple units, but currency ", storeCurrencyID), " != "), tempCurrentyID));
					}
				}
				// Each unit's price is truncated to int separately. Example: costAmount 15 with
				// unit multiplier 0.5 and perk multiplier 0.75 adds 7 (from 7.5) to cost and 5
				// (from 5.625) to costModded. A second unit at 100 with multiplier 1.0 brings the
				// totals to 107 and 80.
				costOfUnits += ((int) ((global::haxe.lang.Runtime.toDouble(storeComponent.costAmount) * unitMultiplier)) );
				costOfUnitsUpgradedCurrency += ((int) ((global::haxe.lang.Runtime.toDouble(storeComponent.costAmount) * ((unitMultiplier * multiplier)))) );
			}
			// The result carries itemID (the shared currency), cost and costModded, the same
			// fields onLoaded reads back.
			return global::model.Result.Success(new global::haxe.lang.DynamicObject(new int[]{151629742}, new object[]{storeCurrencyID}, new int[]{1103412813, 1379316334}, new double[]{((double) (costOfUnits) ), ((double) (costOfUnitsUpgradedCurrency) )}));
		}
		
		
		/// <summary>
		/// Reflection hook that creates an uninitialized instance through the EmptyObject
		/// constructor.
		/// </summary>
		public static object __hx_createEmpty() {
			return new global::ngui.UnitHealPrompt(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reflection hook: arr[0] is the mode as an int, arr[1] the units array, and arr[2] the
		/// success callback.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::ngui.UnitHealPrompt(((global::ngui.UnitHealMode) (((int) (arr[0]) )) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) )))), ((global::haxe.lang.Function) (arr[2]) ));
		}
		
		
		public override string getPrefabName() {
			return "UI/Layouts/layout_HealNow";
		}
		
		
		/// <summary>
		/// Wires the close and heal buttons, fills the title, description and heal label from the
		/// locale template, then prices the heal. __return gets an Error if pricing fails;
		/// otherwise it gets Nothing.Success once the cost is on the button.
		/// </summary>
		public override void onLoaded(global::haxe.lang.Function __return) {
			this.m_closeButton = new global::ngui.Button(this.gameObject, "btnClose", new global::haxe.lang.Closure(this, "onClose", 1587590681), null);
			this.m_healButton = new global::ngui.Button(this.gameObject, "btnHealNow", new global::haxe.lang.Closure(this, "onHeal", 1737830887), null);
			int bodyText = ((int) (0) );
			// Exactly one unit gets the singular description; zero or several units get the plural
			// one.
			if (this.m_units.length == 1) {
				global::model.component.locale.LocaleComponent locale = global::ngui.Locale.m_template;
				// The locale template is looked up only while Locale.m_template is null and is
				// then cached there; the same lazy lookup repeats before each text below.
				if (global::ngui.Locale.m_template == null) {
					global::model.Result _g = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (_g.index) {
						case 0:
						{
							string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
							break;
						}
						
						case 1:
						{
							object __temp_template233 = ((object) (_g.@params[0]) );
							global::model.component.locale.LocaleComponent template = ((global::model.component.locale.LocaleComponent) (__temp_template233) );
							global::ngui.Locale.m_template = template;
							break;
						}
						
					}
				}
				locale = global::ngui.Locale.m_template;
				bodyText = ((int) (locale.unit_heal_prompt_description_one) );
			}
			else {
				global::model.component.locale.LocaleComponent locale1 = global::ngui.Locale.m_template;
				if (global::ngui.Locale.m_template == null) {
					global::model.Result _g1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (_g1.index) {
						case 0:
						{
							string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
							break;
						}
						
						case 1:
						{
							object __temp_template234 = ((object) (_g1.@params[0]) );
							global::model.component.locale.LocaleComponent template1 = ((global::model.component.locale.LocaleComponent) (__temp_template234) );
							global::ngui.Locale.m_template = template1;
							break;
						}
						
					}
				}
				locale1 = global::ngui.Locale.m_template;
				bodyText = ((int) (locale1.unit_heal_prompt_description_multi) );
			}
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "descriptionField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(bodyText, null);
			int titleText = ((int) (0) );
			// DoIfHealed mode gets its own title; every other mode, including the HealAll used by
			// doAfterHealed, gets the heal-all title.
			if (global::haxe.root.Type.enumEq<global::ngui.UnitHealMode>(this.m_mode, global::ngui.UnitHealMode.DoIfHealed)) {
				global::model.component.locale.LocaleComponent locale2 = global::ngui.Locale.m_template;
				if (global::ngui.Locale.m_template == null) {
					global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (_g2.index) {
						case 0:
						{
							string error2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
							break;
						}
						
						case 1:
						{
							object __temp_template235 = ((object) (_g2.@params[0]) );
							global::model.component.locale.LocaleComponent template2 = ((global::model.component.locale.LocaleComponent) (__temp_template235) );
							global::ngui.Locale.m_template = template2;
							break;
						}
						
					}
				}
				locale2 = global::ngui.Locale.m_template;
				titleText = ((int) (locale2.unit_heal_prompt_do_if_healed_title) );
			}
			else {
				global::model.component.locale.LocaleComponent locale3 = global::ngui.Locale.m_template;
				if (global::ngui.Locale.m_template == null) {
					global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
					switch (_g3.index) {
						case 0:
						{
							string error3 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
							break;
						}
						
						case 1:
						{
							object __temp_template236 = ((object) (_g3.@params[0]) );
							global::model.component.locale.LocaleComponent template3 = ((global::model.component.locale.LocaleComponent) (__temp_template236) );
							global::ngui.Locale.m_template = template3;
							break;
						}
						
					}
				}
				locale3 = global::ngui.Locale.m_template;
				titleText = ((int) (locale3.unit_heal_prompt_heal_all_title) );
			}
			((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "titleField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(titleText, null);
			global::model.component.locale.LocaleComponent locale4 = global::ngui.Locale.m_template;
			if (global::ngui.Locale.m_template == null) {
				global::model.Result _g4 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
				switch (_g4.index) {
					case 0:
					{
						string error4 = global::haxe.lang.Runtime.toString(_g4.@params[0]);
						break;
					}
					
					case 1:
					{
						object __temp_template237 = ((object) (_g4.@params[0]) );
						global::model.component.locale.LocaleComponent template4 = ((global::model.component.locale.LocaleComponent) (__temp_template237) );
						global::ngui.Locale.m_template = template4;
						break;
					}
					
				}
			}
			locale4 = global::ngui.Locale.m_template;
			this.m_healButton.setLabel(locale4.unit_heal_prompt_heal, null);
			object prices = default(object);
			global::model.Result _g5 = global::ngui.UnitHealPrompt.getCurrencyAndCost(this.m_units);
			switch (_g5.index) {
				case 0:
				{
					string error5 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
					__return.__hx_invoke1_o(default(double), global::model.Result.Error(error5));
					break;
				}
				
				case 1:
				{
					object __temp_prices238 = ((object) (_g5.@params[0]) );
					prices = __temp_prices238;
					this.m_healButton.setCost(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(prices, "itemID", 151629742, true)), ((int) (global::haxe.lang.Runtime.getField_f(prices, "cost", 1103412813, true)) ));
					// The discounted price is shown only when the perk-adjusted total is strictly
					// below the base total. For example, cost 107 with costModded 80 shows both,
					// while equal totals show just the base cost.
					if (global::haxe.lang.Runtime.compare(((int) (global::haxe.lang.Runtime.getField_f(prices, "costModded", 1379316334, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(prices, "cost", 1103412813, true)) )) < 0) {
						this.m_healButton.setBonusCost(((int) (global::haxe.lang.Runtime.getField_f(prices, "costModded", 1379316334, true)) ));
					}
					__return.__hx_invoke1_o(default(double), global::model.Nothing.Success);
					break;
				}
				
			}
		}
		
		
		/// <summary>
		/// Removes this popup from the shared PopupManager, creating the manager first if it does
		/// not exist yet; m_healSuccessCallback is not called on this path.
		/// </summary>
		public virtual global::model.Result onClose() {
			global::ngui.PopupManager popupManager = null;
			if (global::haxe.lang.Runtime.eq(global::ngui.PopupManager.s_instance, null)) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			popupManager = global::ngui.PopupManager.s_instance;
			popupManager.@remove(this);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Outside clicks, enabled in the initializer, close the popup the same way as the close
		/// button.
		/// </summary>
		public override global::model.Result onClickOutside() {
			return this.onClose();
		}
		
		
		/// <summary>
		/// Returns the unit's first recharge store entry ID as a string, using the same
		/// cached-component lookup as getCurrencyAndCost.
		/// </summary>
		public virtual string getUnitHealStoreEntry(global::model.entity.ModelEntity unit) {
			global::model.component.unit.UnitComponent unitComponent = default(global::model.component.unit.UnitComponent);
			global::System.Type componentClass = typeof(global::model.component.unit.UnitComponent);
			global::model.component.unit.UnitComponent __temp_unitComponent239 = null;
			global::System.Type componentClass1 = componentClass;
			if (unit.m_componentTypeMap.exists(componentClass1)) {
				__temp_unitComponent239 = ((global::model.component.unit.UnitComponent) (((object) (((global::model.component.ModelComponent) (unit.m_componentTypeMap.@get(componentClass1).@value) )) )) );
			}
			else {
				__temp_unitComponent239 = ((global::model.component.unit.UnitComponent) (unit.getComponent_<object>(componentClass)) );
			}
			unitComponent = __temp_unitComponent239;
			global::haxe.root.Array<object> entries = unitComponent.rechargeStoreEntryIDs;
			return global::haxe.lang.Runtime.toString(entries[0]);
		}
		
		
		/// <summary>
		/// Heal button handler. Failed player or perk multiplier lookups return their error while
		/// the popup stays open. Otherwise it gathers per-unit data, closes the popup, and hands
		/// the data plus a heal callback to CurrencyPrompt.doIfCanAfford. It returns
		/// Nothing.Success at once, before any heal has happened.
		/// </summary>
		public virtual global::model.Result onHeal() {
			global::ngui.UnitHealPrompt _hx_this = this;
			global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
			global::model.system.PlayerSystem playerSystem = null;
			if (global::model.system.PlayerSystem.m_instance == null) {
				global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
			}
			playerSystem = global::model.system.PlayerSystem.m_instance;
			global::model.Result _g = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).getPlayer();
			switch (_g.index) {
				case 0:
				{
					string error = global::haxe.lang.Runtime.toString(_g.@params[0]);
					return global::model.Result.Error(error);
				}
				
				case 1:
				{
					object __temp_player240 = ((object) (_g.@params[0]) );
					global::model.entity.ModelEntity player1 = ((global::model.entity.ModelEntity) (__temp_player240) );
					player = player1;
					break;
				}
				
			}
			double multiplier = 0.0;
			global::model.system.PerkSystem perkSystem = null;
			if (global::model.system.PerkSystem.m_instance == null) {
				global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
			}
			perkSystem = global::model.system.PerkSystem.m_instance;
			global::model.Result _g1 = perkSystem.getUnitRechargePriceMultiplier(player);
			switch (_g1.index) {
				case 0:
				{
					string error1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
					return global::model.Result.Error(error1);
				}
				
				case 1:
				{
					double multiplier1 = global::haxe.lang.Runtime.toDouble(_g1.@params[0]);
					multiplier = multiplier1;
					break;
				}
				
			}
			// Both arrays follow m_units order. costsAndMultipliers holds each unit's store entry
			// with its unit and perk multipliers and goes to CurrencyPrompt. storeEntries holds
			// the entry with the unit's instanceID and is what UnitSystem.heal receives.
			global::haxe.root.Array<object> costsAndMultipliers = new global::haxe.root.Array<object>(new object[]{});
			global::haxe.root.Array<object> storeEntries = new global::haxe.root.Array<object>(new object[]{});
			{
				int _g11 = 0;
				global::haxe.root.Array<object> _g2 = _hx_this.m_units;
				while (_g11 < _g2.length) {
					global::model.entity.ModelEntity unit = ((global::model.entity.ModelEntity) (_g2[_g11]) );
					_g11 = _g11 + 1;
					string entry = _hx_this.getUnitHealStoreEntry(unit);
					global::model.system.UnitSystem unitSystem = null;
					if (global::model.system.UnitSystem.m_instance == null) {
						global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
					}
					unitSystem = global::model.system.UnitSystem.m_instance;
					double unitMultiplier = unitSystem.getUnitRechargeMultiplier(unit);
					costsAndMultipliers.push(new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{entry}, new int[]{1331084153, 1829661742}, new double[]{unitMultiplier, multiplier}));
					storeEntries.push(new global::haxe.lang.DynamicObject(new int[]{355793644, 1670689631}, new object[]{entry, unit.instanceID}, new int[0], new double[]{}));
				}
			}
			global::ngui.PopupManager popupManager = null;
			if (global::haxe.lang.Runtime.eq(global::ngui.PopupManager.s_instance, null)) {
				global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
			}
			popupManager = global::ngui.PopupManager.s_instance;
			// The popup is removed before doIfCanAfford is called, so it is gone whatever that
			// call decides.
			popupManager.@remove(_hx_this);
			global::haxe.lang.Function tryToHeal = new global::ngui.UnitHealPrompt_onHeal_155__Fun(storeEntries, _hx_this);
			global::ngui.CurrencyPrompt.doIfCanAfford(costsAndMultipliers, tryToHeal);
			return global::model.Nothing.Success;
		}
		
		
		/// <summary>
		/// Reflection setter keyed by field-name hash, with unknown hashes passed to the base UI
		/// class; m_mode arrives as an int and is cast back to UnitHealMode.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 476552782:
				{
					this.m_healSuccessCallback = ((global::haxe.lang.Function) (value) );
					return value;
				}
				
				case 1467105501:
				{
					this.m_units = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) )))) ;
					return value;
				}
				
				case 1848297228:
				{
					this.m_healButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				case 758097336:
				{
					this.m_closeButton = ((global::ngui.Button) (value) );
					return value;
				}
				
				case 274219957:
				{
					this.m_mode = ((global::ngui.UnitHealMode) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter: method hashes return a new Closure bound to this instance, field
		/// hashes return the stored value, and anything else goes to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 1737830887:
				{
					return new global::haxe.lang.Closure(this, "onHeal", 1737830887);
				}
				
				case 1913983987:
				{
					return new global::haxe.lang.Closure(this, "getUnitHealStoreEntry", 1913983987);
				}
				
				case 41431420:
				{
					return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
				}
				
				case 1587590681:
				{
					return new global::haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				case 941375108:
				{
					return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
				}
				
				case 2025283365:
				{
					return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
				}
				
				case 476552782:
				{
					return this.m_healSuccessCallback;
				}
				
				case 1467105501:
				{
					return this.m_units;
				}
				
				case 1848297228:
				{
					return this.m_healButton;
				}
				
				case 758097336:
				{
					return this.m_closeButton;
				}
				
				case 274219957:
				{
					return ((global::ngui.UnitHealMode) (this.m_mode) );
				}
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// onHeal, getUnitHealStoreEntry and onClose are called directly; onClickOutside, onLoaded
		/// and getPrefabName go through Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 41431420:
				case 941375108:
				case 2025283365:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				case 1737830887:
				{
					return this.onHeal();
				}
				
				case 1913983987:
				{
					return this.getUnitHealStoreEntry(((global::model.entity.ModelEntity) (dynargs[0]) ));
				}
				
				case 1587590681:
				{
					return this.onClose();
				}
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists this class's five fields ahead of the base class's fields for reflection.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("m_healSuccessCallback");
			baseArr.push("m_units");
			baseArr.push("m_healButton");
			baseArr.push("m_closeButton");
			baseArr.push("m_mode");
			base.__hx_getFields(baseArr);
		}
		
		/// <summary>
		/// Picks the title in onLoaded; it is set only by the constructor or through reflection.
		/// </summary>
		public global::ngui.UnitHealMode m_mode;
		
		public global::ngui.Button m_closeButton;
		
		public global::ngui.Button m_healButton;
		
		/// <summary>
		/// The units being healed, shared by reference with the caller; getCurrencyAndCost and
		/// onHeal both walk it in order.
		/// </summary>
		public global::haxe.root.Array<object> m_units;
		
		/// <summary>
		/// May be null; the heal result handler checks for that before calling it.
		/// </summary>
		public global::haxe.lang.Function m_healSuccessCallback;
		
	}
	
	
	/// <summary>
	/// Handles the Result from UnitSystem.heal: when ErrorGameMode.onResult returns false for it,
	/// the prompt's m_healSuccessCallback runs if set, and otherwise nothing further happens.
	/// </summary>
	public class UnitHealPrompt_onHeal_158__Fun : global::haxe.lang.Function {
			
		public UnitHealPrompt_onHeal_158__Fun(global::ngui.UnitHealPrompt _g) : base(1, 0) {
			this._g = _g;
		}
		
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
			global::model.Result v = ((global::model.Result) (((global::model.Result) (((global::haxe.lang.Runtime.eq(__fn_dyn1, global::haxe.lang.Runtime.undefined)) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ))) )) );
			global::model.Result result11 = ((global::model.Result) (v) );
			if (!(global::controller.gamemode.ErrorGameMode.onResult(result11))) {
				if (!(global::haxe.lang.Runtime.eq(_g.m_healSuccessCallback, null))) {
					_g.m_healSuccessCallback.__hx_invoke0_o();
				}
			}
			return null;
		}
		
		
		public global::ngui.UnitHealPrompt _g;
		
	}
	
	
	/// <summary>
	/// The tryToHeal callback that onHeal gives to CurrencyPrompt. When invoked, it creates the
	/// UnitSystem instance if needed and calls heal with the entries built in onHeal (entry ID plus
	/// instanceID per unit). The result then goes to UnitHealPrompt_onHeal_158__Fun.
	/// </summary>
	public class UnitHealPrompt_onHeal_155__Fun : global::haxe.lang.Function {
			
		public UnitHealPrompt_onHeal_155__Fun(global::haxe.root.Array<object> unitStores, global::ngui.UnitHealPrompt _g) : base(0, 0) {
			this.unitStores = unitStores;
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o() {
			global::haxe.lang.Function handler = new global::ngui.UnitHealPrompt_onHeal_158__Fun(this._g);
			global::model.system.UnitSystem unitSystem = null;
			if (global::model.system.UnitSystem.m_instance == null) {
				global::model.system.UnitSystem.m_instance = new global::model.system.UnitSystem();
			}
			unitSystem = global::model.system.UnitSystem.m_instance;
			unitSystem.heal(this.unitStores, handler);
			return null;
		}
		
		
		public global::haxe.root.Array<object> unitStores;
		
		public global::ngui.UnitHealPrompt _g;
		
	}
}
