/*
 * Defines the UI-side enums for a harvest tab and a stats group that shows one harvestable's
 * reward rate and reward cap, each with an icon, a value label and optional up/down animations.
 * The HarvestStatsGroup constructor looks up child objects under a root GameObject, fills the
 * localized name labels and caches the components it later writes to. setHarvestable must run
 * before update, because update fails while no instance ID is set. update asks the shared
 * HarvestSystem for the entity and its units, computes both numbers and redraws only the values
 * that changed. The __hx_ overrides serve Haxe runtime reflection by routing field reads, writes
 * and calls by hash.
 */
using UnityEngine;
using model;
using model.entity;
using model.system;
using model.component;
using model.component.harvestable;
using model.component.locale;
using utils;
using haxe.root;
using haxe.lang;
using continuation;
namespace ngui{
	/// <summary>
	/// Step names for the harvest tab's first-time-user flow, with no parameters; getTag maps each
	/// index to the entry at the same position in __hx_constructs.
	/// </summary>
	public class HarvestTabFTUEStepState : global::haxe.lang.Enum {
		public HarvestTabFTUEStepState(int index) : base(index){
		}
		public static readonly string[] __hx_constructs = new string[] { "Default", "ForceCollectResources1", "ForceCollectResources2", "ForceAddUnit1" };
		
		public static readonly HarvestTabFTUEStepState Default = new HarvestTabFTUEStepState(0);
		public static readonly HarvestTabFTUEStepState ForceCollectResources1 = new HarvestTabFTUEStepState(1);
		public static readonly HarvestTabFTUEStepState ForceCollectResources2 = new HarvestTabFTUEStepState(2);
		public static readonly HarvestTabFTUEStepState ForceAddUnit1 = new HarvestTabFTUEStepState(3);
		
		public override string getTag() {
			return HarvestTabFTUEStepState.__hx_constructs[this.index];
		}
	}
	/// <summary>
	/// Holds the last shown rate and cap so that update rewrites labels and plays animations only
	/// on change.
	/// </summary>
	public class HarvestStatsGroup : HxObject, Async {
		/// <summary>
		/// Builds an instance without running the initializer, so every field keeps its default
		/// until set through reflection.
		/// </summary>
		public HarvestStatsGroup(EmptyObject empty) {
		}
		
		public HarvestStatsGroup(GameObject rootObj) {
			HarvestStatsGroup.__hx_ctor_ngui_HarvestStatsGroup(this, rootObj);
		}
		
		
		/// <summary>
		/// The "rateGroup" and "capGroup" children must each hold a "nameField" label, a
		/// "valueField" label and a "currencyIcon" sprite, since the casts and later writes depend
		/// on them.
		/// </summary>
		public static void __hx_ctor_ngui_HarvestStatsGroup(HarvestStatsGroup __temp_me1064, GameObject rootObj) {
			__temp_me1064.gameObject = rootObj;
			GameObject rateObj = UnityUtils.findGameObject(rootObj, "rateGroup");
			GameObject capObj = UnityUtils.findGameObject(rootObj, "capGroup");
			int tmp = default(int);
			LocaleComponent tmp1 = default(LocaleComponent);
			// The locale template is loaded lazily on first use and cached in Locale.m_template
			// for all later callers.
			if (( Locale.m_template == default(LocaleComponent) )) {
				Result localeResult = ModelEntity.getSingletonComponent<object>(@"locale", null, typeof(LocaleComponent));
				switch (localeResult.index) {
					// Index 1 of the result carries the loaded component in its first parameter;
					// other indexes leave the cache unchanged.
					case 1:
					{
						LocaleComponent loadedLocale = ((LocaleComponent) (localeResult.@params[0]) );
						Locale.m_template = loadedLocale;
						break;
					}
				}
			}
			
			tmp1 = Locale.m_template;
			tmp = tmp1.harvest_stats_rate;
			((UILabel) (UnityUtils.findComponent<object>(rateObj, "nameField", typeof(UILabel))) ).text = LocaleUtils.translate(tmp, default(Array<object>));
			int tmp2 = default(int);
			LocaleComponent tmp3 = default(LocaleComponent);
			// Repeats the lazy locale load; if the first block filled the cache, this check is
			// simply false.
			if (( Locale.m_template == default(LocaleComponent) )) {
				Result localeResult1 = ModelEntity.getSingletonComponent<object>(@"locale", null, typeof(LocaleComponent));
				switch (localeResult1.index) {
					case 1:
					{
						LocaleComponent loadedLocale = ((LocaleComponent) (localeResult1.@params[0]) );
						Locale.m_template = loadedLocale;
						break;
					}
				}
			}
			
			tmp3 = Locale.m_template;
			tmp2 = tmp3.harvest_stats_cap;
			((UILabel) (UnityUtils.findComponent<object>(capObj, "nameField", typeof(UILabel))) ).text = LocaleUtils.translate(tmp2, default(Array<object>));
			__temp_me1064.m_rateIcon = ((UISprite) (UnityUtils.findComponent<object>(rateObj, "currencyIcon", typeof(UISprite))) );
			__temp_me1064.m_rateLabel = ((UILabel) (UnityUtils.findComponent<object>(rateObj, "valueField", typeof(UILabel))) );
			__temp_me1064.m_capIcon = ((UISprite) (UnityUtils.findComponent<object>(capObj, "currencyIcon", typeof(UISprite))) );
			__temp_me1064.m_capLabel = ((UILabel) (UnityUtils.findComponent<object>(capObj, "valueField", typeof(UILabel))) );
			// Both start at 0, so a first update whose value is also 0 writes no label and the
			// prefab's own text stays visible.
			__temp_me1064.m_lastRate = ((int) (0) );
			__temp_me1064.m_lastCap = ((int) (0) );
			// Animations are matched by name suffix, "_plus" for a rise and "_minus" for a fall;
			// either may be null when no match exists.
			__temp_me1064.m_ratePlusAnim = UIAnimation.findAndCreateMatchingAnim(rateObj, AnimNameMatcher.EndsWith("_plus"));
			__temp_me1064.m_capPlusAnim = UIAnimation.findAndCreateMatchingAnim(capObj, AnimNameMatcher.EndsWith("_plus"));
			__temp_me1064.m_rateMinusAnim = UIAnimation.findAndCreateMatchingAnim(rateObj, AnimNameMatcher.EndsWith("_minus"));
			__temp_me1064.m_capMinusAnim = UIAnimation.findAndCreateMatchingAnim(capObj, AnimNameMatcher.EndsWith("_minus"));
		}
		
		
		/// <summary>
		/// Only stores the ID and sets both icons; no numbers are fetched until update is called.
		/// </summary>
		public virtual void setHarvestable(string harvIID, string iconName) {
			this.m_harvIID = harvIID;
			this.m_rateIcon.spriteName = iconName;
			this.m_capIcon.spriteName = iconName;
		}
		
		
		/// <summary>
		/// A missing animateChanges argument counts as false, so labels change without animation.
		/// </summary>
		public virtual Result update(Null<bool> animateChanges) {
			bool animChanges = ( ( animateChanges.hasValue )?( animateChanges.@value ):( false ) );
			if (( this.m_harvIID == default(string) )) {
				return ((Result) (Result.Error(@"stats group has no harvestable")) );
			}
			
			ModelEntity harvEnt = default(ModelEntity);
			// Creates the HarvestSystem singleton on first use and reuses it afterwards.
			Result harvResult = ((HarvestSystem.m_instance != default(HarvestSystem)) ? HarvestSystem.m_instance : ( HarvestSystem.m_instance = new HarvestSystem() )).getHarvestableFromInstanceID(this.m_harvIID);
			switch (harvResult.index) {
				// Index 0 is the error case, and its message is passed back to the caller
				// unchanged.
				case 0:
				{
					string e = Runtime.toString(harvResult.@params[0]);
					return Result.Error(e);
				}
				
				
				case 1:
				{
					harvEnt = ((ModelEntity) (harvResult.@params[0]) );
					break;
				}
			}
			
			HarvestableComponent harv = default(HarvestableComponent);
			System.Type type = typeof(HarvestableComponent);
			// Reads the component from the entity's type map when present, otherwise falls back to
			// getComponent_.
			harv = ( (( harvEnt.m_componentTypeMap.exists(type) ))? ((HarvestableComponent) (((ModelComponent) (harvEnt.m_componentTypeMap.@get(type).value) )) ) : ((HarvestableComponent) (harvEnt.getComponent_<object>(typeof(HarvestableComponent))) ) );
			Array<object> units = default(Array<object>);
			Result unitsResult = ((HarvestSystem.m_instance != default(HarvestSystem)) ? HarvestSystem.m_instance : ( HarvestSystem.m_instance = new HarvestSystem() )).getUnitsFromInventory(harv);
			switch (unitsResult.index) {
				case 0:
				{
					string e1 = Runtime.toString(unitsResult.@params[0]);
					return Result.Error(e1);
				}
				
				
				case 1:
				{
					units = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (unitsResult.@params[0]) ))) );
					break;
				}
			}
			
			double rate = 0d;
			Result rateResult = harv.calculateRewardPerMin(units);
			switch (rateResult.index) {
				case 0:
				{
					string e2 = Runtime.toString(rateResult.@params[0]);
					return Result.Error(e2);
				}
				
				
				case 1:
				{
					rate = global::haxe.lang.Runtime.toDouble(rateResult.@params[0]);
					break;
				}
			}
			
			// Multiplies the per-minute reward by 60 and truncates toward zero, so 2.49 per minute
			// gives 149.4, which is shown as 149.
			int rateInt = ((int) (rate * 60d) );
			if (( rateInt != this.m_lastRate )) {
				this.m_rateLabel.text = ( "" + Runtime.toString(rateInt) );
				// Plays an animation only when both the plus and the minus animation exist; a rise
				// from 120 to 150 plays the plus animation.
				if (( animChanges && ( this.m_ratePlusAnim != null ) && ( this.m_rateMinusAnim != null ) )) {
					( (( rateInt > this.m_lastRate ))?(this.m_ratePlusAnim):(this.m_rateMinusAnim) ).play(default(Null<double>), default(Function));
				}
				
				this.m_lastRate = ( (int) (rateInt) );
			}
			
			double cap = 0d;
			// The cap is computed from the same unit list as the rate, so both reflect one
			// inventory snapshot.
			Result capResult = harv.calculateRewardCap(units);
			switch (capResult.index) {
				case 0:
				{
					string e3 = Runtime.toString(capResult.@params[0]);
					return Result.Error(e3);
				}
				
				
				case 1:
				{
					cap = global::haxe.lang.Runtime.toDouble(capResult.@params[0]);
					break;
				}
			}
			
			// The cap is truncated with no scaling, so 99.9 is shown as 99.
			int capInt = ( (int) (cap) );
			if (( capInt != this.m_lastCap )) {
				this.m_capLabel.text = ( ( "" + Runtime.toString(capInt) ) );
				if (( animChanges && ( this.m_capPlusAnim != null ) && ( this.m_capMinusAnim != null ) )) {
					( (( capInt > this.m_lastCap ))?(this.m_capPlusAnim):(this.m_capMinusAnim) ).play(default(Null<double>), default(Function));
				}
				
				this.m_lastCap = ( (int) (capInt) );
			}
			
			// Returned only after both values are processed; any earlier failure returns an error
			// before the cap is touched.
			return Nothing.Success;
		}
		
		
		/// <summary>
		/// Root object passed to the constructor; the child lookups are made under it.
		/// </summary>
		public GameObject gameObject;
		/// <summary>
		/// Instance ID of the harvestable; while it is null, update returns an error.
		/// </summary>
		public string m_harvIID;
		
		public UISprite m_rateIcon;
		
		public UILabel m_rateLabel;
		
		public UISprite m_capIcon;
		
		public UILabel m_capLabel;
		
		/// <summary>
		/// Last integer values written to the labels, compared against new values to decide whether
		/// to redraw and in which direction to animate.
		/// </summary>
		public int m_lastRate;
		
		public int m_lastCap;
		
		public UIAnimation m_ratePlusAnim;
		
		public UIAnimation m_rateMinusAnim;
		
		public UIAnimation m_capPlusAnim;
		
		public UIAnimation m_capMinusAnim;
		
		/// <summary>
		/// Factory used by reflection to build an uninitialized instance.
		/// </summary>
		public static object __hx_createEmpty() {
			return new HarvestStatsGroup(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Factory used by reflection; the first array element must be the root GameObject.
		/// </summary>
		public static object __hx_create(Array arr) {
			return new HarvestStatsGroup(((GameObject) (arr[0]) ));
		}
		
		
		/// <summary>
		/// Numeric write path for the two int fields; a double value is truncated to int, so 3.7 is
		/// stored as 3.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 1646447178:
				{
					this.m_lastCap = ((int) (value) );
					return value;
				}
				
				
				case 104361384:
				{
					this.m_lastRate = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter keyed by field-name hash; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 415536769:
				{
					this.m_capMinusAnim = ((UIAnimation) (value) );
					return value;
				}
				
				
				case 701126315:
				{
					this.m_capPlusAnim = ((UIAnimation) (value) );
					return value;
				}
				
				
				case 1501974799:
				{
					this.m_rateMinusAnim = ((UIAnimation) (value) );
					return value;
				}
				
				
				case 1370466269:
				{
					this.m_ratePlusAnim = ((UIAnimation) (value) );
					return value;
				}
				
				
				case 1646447178:
				{
					this.m_lastCap = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 104361384:
				{
					this.m_lastRate = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 1380190676:
				{
					this.m_capLabel = ((UILabel) (value) );
					return value;
				}
				
				
				case 358221721:
				{
					this.m_capIcon = ((UISprite) (value) );
					return value;
				}
				
				
				case 311813474:
				{
					this.m_rateLabel = ((UILabel) (value) );
					return value;
				}
				
				
				case 449730507:
				{
					this.m_rateIcon = ((UISprite) (value) );
					return value;
				}
				
				
				case 700268661:
				{
					this.m_harvIID = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1471506513:
				{
					this.gameObject = ((GameObject) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, and field hashes return the
		/// current value, with ints boxed.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 117802505:
				{
					return ((Closure) (new Closure(this, "update", hash)) );
				}
				
				
				case 418948865:
				{
					return ((Closure) (new Closure(this, "setHarvestable", hash)) );
				}
				
				
				case 415536769:
				{
					return ((object) (this.m_capMinusAnim) );
				}
				
				
				case 701126315:
				{
					return ((object) (this.m_capPlusAnim) );
				}
				
				
				case 1501974799:
				{
					return ((object) (this.m_rateMinusAnim) );
				}
				
				
				case 1370466269:
				{
					return ((object) (this.m_ratePlusAnim) );
				}
				
				
				case 1646447178:
				{
					return ((object) (this.m_lastCap) );
				}
				
				
				case 104361384:
				{
					return ((object) (this.m_lastRate) );
				}
				
				
				case 1380190676:
				{
					return ((object) (this.m_capLabel) );
				}
				
				
				case 358221721:
				{
					return ((object) (this.m_capIcon) );
				}
				
				
				case 311813474:
				{
					return ((object) (this.m_rateLabel) );
				}
				
				
				case 449730507:
				{
					return ((object) (this.m_rateIcon) );
				}
				
				
				case 700268661:
				{
					return ((object) (this.m_harvIID) );
				}
				
				
				case 1471506513:
				{
					return ((object) (this.gameObject) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns the two int fields as doubles; other fields are resolved by the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 1646447178:
				{
					return ((double) (this.m_lastCap) );
				}
				
				
				case 104361384:
				{
					return ((double) (this.m_lastRate) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// update returns its Result, while setHarvestable has no value, so that case falls through
		/// to return null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, Array dynargs) {
			switch (hash) {
				case 117802505:
				{
					return this.update(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]));
				}
				
				
				case 418948865:
				{
					this.setHarvestable(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return null;
		}
		
		
		/// <summary>
		/// Appends this class's field names first and then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(Array<object> baseArr) {
			baseArr.push("m_capMinusAnim");
			baseArr.push("m_capPlusAnim");
			baseArr.push("m_rateMinusAnim");
			baseArr.push("m_ratePlusAnim");
			baseArr.push("m_lastCap");
			baseArr.push("m_lastRate");
			baseArr.push("m_capLabel");
			baseArr.push("m_capIcon");
			baseArr.push("m_rateLabel");
			baseArr.push("m_rateIcon");
			baseArr.push("m_harvIID");
			baseArr.push("gameObject");
			base.__hx_getFields(baseArr);
		}
		
	}
}


namespace ngui {
	/// <summary>
	/// Display state of a harvest device; only Collect carries a parameter, its progress value,
	/// while the other states are shared instances with no parameters.
	/// </summary>
	public class HarvestDeviceState : ParamEnum {
		public HarvestDeviceState(int index, object[] @params) : base(index, @params){
		}
		public static readonly string[] __hx_constructs = new string[] { "EmptyUnitSelect", "Empty", "Collect", "Full" };
		
		public static readonly HarvestDeviceState EmptyUnitSelect = new HarvestDeviceState(0, ((object[]) (null) ));
		public static readonly HarvestDeviceState Empty = new HarvestDeviceState(1, ((object[]) (null) ));
		/// <summary>
		/// Builds a new instance on each call, because the progress value differs between calls.
		/// </summary>
		public static HarvestDeviceState Collect(double progress) { return new HarvestDeviceState(2, new object[]{progress});}
		public static readonly HarvestDeviceState Full = new HarvestDeviceState(3, ((object[]) (null) ));
		
		public override string getTag() {
			return HarvestDeviceState.__hx_constructs[this.index];
		}
	}
	/// <summary>
	/// Two currency kinds with no parameters; getTag returns "C1" or "C2" by index.
	/// </summary>
	public class HarvestCurrencyType : global::haxe.lang.Enum {
		public HarvestCurrencyType(int index) : base(index){
		}
		public static readonly string[] __hx_constructs = new string[] { "C1", "C2" };
		
		public static readonly HarvestCurrencyType C1 = new HarvestCurrencyType(0);
		public static readonly HarvestCurrencyType C2 = new HarvestCurrencyType(1);
		
		public override string getTag() {
			return HarvestCurrencyType.__hx_constructs[this.index];
		}
	}
}
