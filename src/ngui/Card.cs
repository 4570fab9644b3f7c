/*
 * Wraps a unit-card UI object. The constructor finds the card's child objects and NGUI widgets by
 * name under the given GameObject, stores them in public fields, and sets each group's starting
 * visibility: only the unit group and the card-back group are shown. Two labels get localized text
 * from a locale template that is loaded once and then kept in the shared static
 * ngui.Locale.m_template. A Button on the root object is given a Closure that names onSelect. The
 * __hx_setField, __hx_getField, __hx_invokeField and __hx_getFields overrides expose the fields
 * and methods to dynamic, hash-keyed access and pass unknown hashes to the base object.
 */
using System;

namespace ngui {
/// <summary>
/// Card is a plain HxObject rather than a Unity component; it only holds references to objects in
/// the scene.
/// </summary>
public class Card : haxe.lang.HxObject, continuation.Async {
	/// <summary>
	/// Leaves every field at its default and does no child lookups; __hx_createEmpty uses it, so
	/// the fields must be filled in afterwards, for example through __hx_setField.
	/// </summary>
	public Card(haxe.lang.EmptyObject empty) {
	}
	/// <summary>
	/// Hands all setup to __hx_ctor_ngui_Card, which receives this instance as its first argument.
	/// </summary>
	public Card(UnityEngine.GameObject gameObj, model.Faction faction) {
		ngui.Card.__hx_ctor_ngui_Card(this, gameObj, faction);
	}
	/// <summary>
	/// Initializes __temp_me1028 in place. Every widget is found by child name, so renaming a child
	/// in the card object means changing the matching string here. Each group is assigned before
	/// any lookup made inside it: most lookups start from m_cardObj, the name, level and power
	/// widgets from m_unitGroup, the heal widgets from m_woundedGroup, and the stamina bars from
	/// m_staminaGroup.
	/// </summary>
	public static void __hx_ctor_ngui_Card(ngui.Card __temp_me1028, UnityEngine.GameObject gameObj, model.Faction faction) {
		unchecked {
			// Cards start enabled; enable() later changes this flag and the button together.
			__temp_me1028.m_enabled = true;
			__temp_me1028.m_gameObj = gameObj;
			// m_cardObj is the root for almost every lookup below, so it has to be found first.
			__temp_me1028.m_cardObj = utils.UnityUtils.findGameObject(gameObj, "btn_unitCardGroup");
			__temp_me1028.m_faction = faction;
			// The Button is bound to gameObj itself, not to m_cardObj, and gets default values for
			// its string and ButtonToggleType arguments. Its callback is a Closure over this
			// instance named onSelect, and it carries the same hash as the onSelect cases in
			// __hx_getField and __hx_invokeField.
			__temp_me1028.m_button = new ngui.Button(gameObj, default(string), ((haxe.lang.Function) (new haxe.lang.Closure(((object) (__temp_me1028) ), ((string) ("onSelect") ), ((int) (1239421307) )))), default(ngui.ButtonToggleType));
			// The checkbox is created with no callback, and its parent object is hidden straight
			// away.
			__temp_me1028.m_checkbox = new ngui.Checkbox(utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "checkbox"), default(haxe.lang.Function));
			{
				bool active = false;
				__temp_me1028.m_checkbox.m_parent.SetActive(((bool) (active) ));
			}
			// The loading wheel starts hidden.
			__temp_me1028.m_loadingWheel = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "imageloader");
			{
				bool active1 = false;
				__temp_me1028.m_loadingWheel.SetActive(((bool) (active1) ));
			}
			// The unit group is shown at start, one of two groups that are, the other being
			// m_cardBackGroup. The name, level and power widgets below are looked up inside it.
			__temp_me1028.m_unitGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "unitGroup");
			{
				bool active2 = true;
				__temp_me1028.m_unitGroup.SetActive(((bool) (active2) ));
			}
			__temp_me1028.m_nameLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_unitGroup, "unitNameField", typeof(UILabel))) );
			__temp_me1028.m_levelLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_unitGroup, "unitLevelField", typeof(UILabel))) );
			__temp_me1028.m_levelIcon = ((UISprite) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_unitGroup, "iconLevel", typeof(UISprite))) );
			__temp_me1028.m_powerLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_unitGroup, "unitPowerField", typeof(UILabel))) );
			__temp_me1028.m_powerIcon = ((UISprite) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_unitGroup, "iconPower", typeof(UISprite))) );
			__temp_me1028.m_cardTexture = ((UITexture) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_cardObj, "icon_unit_card", typeof(UITexture))) );
			// findGameObject already returns a GameObject, so reading .gameObject gives back the
			// same object.
			__temp_me1028.m_heroCardGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "iconHeroCard").gameObject;
			__temp_me1028.m_heroCardTexture = ((UITexture) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_heroCardGroup, "unit", typeof(UITexture))) );
			// The regular rarity sprite, the hero rarity group and the mythic object are only
			// stored here; their visibility is not changed.
			__temp_me1028.m_raritySprite = ((UISprite) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_cardObj, "rarity_unit_card", typeof(UISprite))) );
			__temp_me1028.m_rarityHeroGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "rarityHeroGroup");
			__temp_me1028.m_rarityMythicCard = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "mythic_unit_card");
			// The wounded group starts hidden; the heal slider and the timer label are then looked
			// up inside it.
			__temp_me1028.m_woundedGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "wounded");
			{
				bool active3 = false;
				__temp_me1028.m_woundedGroup.SetActive(((bool) (active3) ));
			}
			__temp_me1028.m_healProgressSlider = ((UISlider) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_woundedGroup, "healProgress", typeof(UISlider))) );
			__temp_me1028.m_healTimerLabel = ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_woundedGroup, "healTimerField", typeof(UILabel))) );
			// The selection highlight starts hidden.
			__temp_me1028.m_selectionObject = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "bg_list_selected").gameObject;
			{
				bool active4 = false;
				__temp_me1028.m_selectionObject.SetActive(((bool) (active4) ));
			}
			__temp_me1028.m_newUnitGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "newUnitGroup");
			// Text for the new-unit badge. The shared template in ngui.Locale.m_template is reused
			// if it is already set; otherwise the singleton "locale" component is fetched and
			// cached there for every later card.
			int key = default(int);
			global::model.component.locale.LocaleComponent value = default(global::model.component.locale.LocaleComponent);
			if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
				model.Result fetchResult = model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				// On index 0 the result carries a failure value in @params[0] and m_template is
				// left unset. On index 1 it carries the LocaleComponent, which is cached.
				switch (fetchResult.index) {
				case 0:
					{
						string __temp_failure1027 = haxe.lang.Runtime.toString(((haxe.lang.ParamEnum) (fetchResult) ).@params[0]);
						
						break;
					}
				
				
				case 1:
					{
						global::model.component.locale.LocaleComponent locale = ((global::model.component.locale.LocaleComponent) (((haxe.lang.ParamEnum) (fetchResult) ).@params[0]) );
						
						ngui.Locale.m_template = locale;
						break;
					}
				
				
				}
				
			}
			
			value = ngui.Locale.m_template;
			// unit_card_new is an int key; translate turns it into text, with no format arguments.
			key = value.unit_card_new;
			((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_newUnitGroup, "Label", typeof(UILabel))) ).text = utils.LocaleUtils.translate(key, default(haxe.root.Array));
			{
				bool active5 = false;
				// The badge is hidden only after its text is set, so showing it later needs no
				// further lookup.
				__temp_me1028.m_newUnitGroup.SetActive(((bool) (active5) ));
			}
			// The stamina group starts hidden; its three bars are looked up inside it.
			__temp_me1028.m_staminaGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "energyGroup");
			{
				bool active6 = false;
				__temp_me1028.m_staminaGroup.SetActive(((bool) (active6) ));
			}
			__temp_me1028.m_staminaBar1 = ((UISlider) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_staminaGroup, "progressEnergy1", typeof(UISlider))) );
			__temp_me1028.m_staminaBar2 = ((UISlider) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_staminaGroup, "progressEnergy2", typeof(UISlider))) );
			__temp_me1028.m_staminaBar3 = ((UISlider) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_staminaGroup, "progressEnergy3", typeof(UISlider))) );
			__temp_me1028.m_harvestGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "harvestGroup");
			// Same lazy fetch as above. If the first fetch cached the template, m_template is no
			// longer default, so this branch is skipped and the cached template is used directly.
			int key1 = default(int);
			global::model.component.locale.LocaleComponent value1 = default(global::model.component.locale.LocaleComponent);
			if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
				model.Result fetchResult1 = model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
				switch (fetchResult1.index) {
				case 0:
					{
						string __temp_failure1026 = haxe.lang.Runtime.toString(((haxe.lang.ParamEnum) (fetchResult1) ).@params[0]);
						
						break;
					}
				
				
				case 1:
					{
						global::model.component.locale.LocaleComponent locale1 = ((global::model.component.locale.LocaleComponent) (((haxe.lang.ParamEnum) (fetchResult1) ).@params[0]) );
						
						ngui.Locale.m_template = locale1;
						break;
					}
				
				
				}
				
			}
			
			value1 = ngui.Locale.m_template;
			// Sets the harvest group's title from the unit_card_harvest key, then hides the group.
			key1 = value1.unit_card_harvest;
			((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1028.m_harvestGroup, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(key1, default(haxe.root.Array));
			{
				bool active7 = false;
				__temp_me1028.m_harvestGroup.SetActive(((bool) (active7) ));
			}
			// The disabled, team, upgrade, currency and skill groups below all start hidden.
			__temp_me1028.m_disableGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "disabledGroup");
			{
				bool active8 = false;
				__temp_me1028.m_disableGroup.SetActive(((bool) (active8) ));
			}
			__temp_me1028.m_teamGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "teamGroup");
			{
				bool active9 = false;
				__temp_me1028.m_teamGroup.SetActive(((bool) (active9) ));
			}
			__temp_me1028.m_upgradeGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "upgradeGroup");
			{
				bool active10 = false;
				__temp_me1028.m_upgradeGroup.SetActive(((bool) (active10) ));
			}
			__temp_me1028.m_currencyGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "currencyGroup");
			{
				bool active11 = false;
				__temp_me1028.m_currencyGroup.SetActive(((bool) (active11) ));
			}
			__temp_me1028.m_skillGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "skillGroup");
			{
				bool active12 = false;
				__temp_me1028.m_skillGroup.SetActive(((bool) (active12) ));
			}
			// The card back group is shown, while both faction-specific disabled backs inside it
			// start hidden.
			__temp_me1028.m_cardBackGroup = utils.UnityUtils.findGameObject(__temp_me1028.m_cardObj, "cardBackGroup");
			{
				bool active13 = true;
				__temp_me1028.m_cardBackGroup.SetActive(((bool) (active13) ));
			}
			UnityEngine.GameObject disableCardBackSurvivors = utils.UnityUtils.findGameObject(__temp_me1028.m_cardBackGroup, "disabled_survivors");
			{
				bool active14 = false;
				disableCardBackSurvivors.SetActive(((bool) (active14) ));
			}
			UnityEngine.GameObject disableCardBackInfected = utils.UnityUtils.findGameObject(__temp_me1028.m_cardBackGroup, "disabled_infected");
			{
				bool active15 = false;
				disableCardBackInfected.SetActive(((bool) (active15) ));
			}
			// Chooses which disabled back belongs to this card. Human gets disabled_survivors and
			// Zombie gets disabled_infected; any other faction leaves m_disabledCardBack null. In
			// every case both objects stay hidden here.
			switch (__temp_me1028.m_faction) {
			case model.Faction.Human:
				{
					__temp_me1028.m_disabledCardBack = disableCardBackSurvivors;
					break;
				}
			
			
			case model.Faction.Zombie:
				{
					__temp_me1028.m_disabledCardBack = disableCardBackInfected;
					break;
				}
			
			
			}
			
			// A single-bar stamina object inside the stamina group is hidden. It is not kept in
			// any field, so nothing else in this class can show it again.
			utils.UnityUtils.findGameObject(__temp_me1028.m_staminaGroup, "progressEnergySingle").SetActive(((bool) (false) ));
		}
	}
	
	/// <summary>
	/// Creates an instance with no lookups done, through the EmptyObject constructor.
	/// </summary>
	public static object __hx_createEmpty() {
		unchecked {
			return new ngui.Card(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
		}
	}
	
	/// <summary>
	/// Builds a card from a dynamic argument array. arr[0] must be the GameObject, and arr[1] must
	/// convert to an int, which is cast to model.Faction; for example, an arr[1] of 1.0 becomes
	/// faction value 1.
	/// </summary>
	public static object __hx_create(haxe.root.Array arr) {
		unchecked {
			return new ngui.Card(((UnityEngine.GameObject) (arr[0]) ), ((model.Faction) (((int) (haxe.lang.Runtime.toInt(arr[1])) ))) );
		}
	}
	
	/// <summary>
	/// The child named btn_unitCardGroup, used as the root for most widget lookups.
	/// </summary>
	public UnityEngine.GameObject m_cardObj;
	
	public ngui.Button m_button;
	
	public ngui.Checkbox m_checkbox;
	
	public UILabel m_nameLabel;
	
	public UILabel m_levelLabel;
	
	public UISprite m_levelIcon;
	
	public UILabel m_powerLabel;
	
	public UISprite m_powerIcon;
	
	public UnityEngine.GameObject m_heroCardGroup;
	
	public UITexture m_heroCardTexture;
	
	public UITexture m_cardTexture;
	
	public UISprite m_raritySprite;
	
	public UnityEngine.GameObject m_rarityHeroGroup;
	
	public UnityEngine.GameObject m_rarityMythicCard;
	
	public UnityEngine.GameObject m_woundedGroup;
	
	public UISlider m_healProgressSlider;
	
	public UILabel m_healTimerLabel;
	
	public UnityEngine.GameObject m_selectionObject;
	
	public UnityEngine.GameObject m_newUnitGroup;
	
	public UnityEngine.GameObject m_staminaGroup;
	
	public UISlider m_staminaBar1;
	
	public UISlider m_staminaBar2;
	
	public UISlider m_staminaBar3;
	
	public UnityEngine.GameObject m_harvestGroup;
	
	public UnityEngine.GameObject m_upgradeGroup;
	
	public UnityEngine.GameObject m_disableGroup;
	
	public UnityEngine.GameObject m_teamGroup;
	
	public UnityEngine.GameObject m_unitGroup;
	
	public UnityEngine.GameObject m_currencyGroup;
	
	public UnityEngine.GameObject m_skillGroup;
	
	/// <summary>
	/// Set once at construction, where it only decides m_disabledCardBack.
	/// </summary>
	public model.Faction m_faction;
	
	/// <summary>
	/// Keeps m_enabled and the button in step. isEnabled reads only the flag, so enabling or
	/// disabling m_button directly would not show up there.
	/// </summary>
	public virtual void enable(bool active) {
		unchecked {
			this.m_enabled = active;
			this.m_button.enable(active);
		}
	}
	
	
	public virtual bool isEnabled() {
		unchecked {
			return this.m_enabled;
		}
	}
	
	
	/// <summary>
	/// Holds the last value passed to enable; it starts as true.
	/// </summary>
	public bool m_enabled;
	
	/// <summary>
	/// The root object passed to the constructor; m_button is bound to it.
	/// </summary>
	public UnityEngine.GameObject m_gameObj;
	
	public UnityEngine.GameObject m_loadingWheel;
	
	public UnityEngine.GameObject m_cardBackGroup;
	
	/// <summary>
	/// One of the two disabled backs under m_cardBackGroup, chosen by faction, or null for any
	/// other faction.
	/// </summary>
	public UnityEngine.GameObject m_disabledCardBack;
	
	/// <summary>
	/// Callback behind the button's Closure. This version does nothing and returns
	/// model.Nothing.Success.
	/// </summary>
	public virtual model.Result onSelect() {
		unchecked {
			return model.Nothing.Success;
		}
	}
	
	
	/// <summary>
	/// Sets a field by hash. Each case casts value to the field's type; m_enabled and m_faction are
	/// converted through Runtime.toBool and Runtime.toInt. The value is returned as given. Unknown
	/// hashes go to the base class, so a new field needs a case here and one with the same hash in
	/// __hx_getField.
	/// </summary>
	public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
		unchecked {
			switch (hash) {
			case 337955077:
				{
					this.m_disabledCardBack = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 688494870:
				{
					this.m_cardBackGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 92661457:
				{
					this.m_loadingWheel = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 334423571:
				{
					this.m_gameObj = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 145953647:
				{
					this.m_enabled = haxe.lang.Runtime.toBool(value);
					return value;
				}
			
			
			case 844471178:
				{
					this.m_faction = ((model.Faction) (((int) (haxe.lang.Runtime.toInt(value)) ))) ;
					return value;
				}
			
			
			case 970078656:
				{
					this.m_skillGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 664857500:
				{
					this.m_currencyGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 1395515529:
				{
					this.m_unitGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 1682651088:
				{
					this.m_teamGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 515105417:
				{
					this.m_disableGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 2066434901:
				{
					this.m_upgradeGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 2051629928:
				{
					this.m_harvestGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 1978842045:
				{
					this.m_staminaBar3 = ((UISlider) (value) );
					return value;
				}
			
			
			case 1978842044:
				{
					this.m_staminaBar2 = ((UISlider) (value) );
					return value;
				}
			
			
			case 1978842043:
				{
					this.m_staminaBar1 = ((UISlider) (value) );
					return value;
				}
			
			
			case 715981794:
				{
					this.m_staminaGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 2072301549:
				{
					this.m_newUnitGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 931649817:
				{
					this.m_selectionObject = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 1930194441:
				{
					this.m_healTimerLabel = ((UILabel) (value) );
					return value;
				}
			
			
			case 253018312:
				{
					this.m_healProgressSlider = ((UISlider) (value) );
					return value;
				}
			
			
			case 619320895:
				{
					this.m_woundedGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 396276231:
				{
					this.m_rarityMythicCard = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 263922728:
				{
					this.m_rarityHeroGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 312025314:
				{
					this.m_raritySprite = ((UISprite) (value) );
					return value;
				}
			
			
			case 2124499673:
				{
					this.m_cardTexture = ((UITexture) (value) );
					return value;
				}
			
			
			case 1557637119:
				{
					this.m_heroCardTexture = ((UITexture) (value) );
					return value;
				}
			
			
			case 1177600355:
				{
					this.m_heroCardGroup = ((UnityEngine.GameObject) (value) );
					return value;
				}
			
			
			case 1536388236:
				{
					this.m_powerIcon = ((UISprite) (value) );
					return value;
				}
			
			
			case 2118318465:
				{
					this.m_powerLabel = ((UILabel) (value) );
					return value;
				}
			
			
			case 903373195:
				{
					this.m_levelIcon = ((UISprite) (value) );
					return value;
				}
			
			
			case 542401442:
				{
					this.m_levelLabel = ((UILabel) (value) );
					return value;
				}
			
			
			case 599392791:
				{
					this.m_nameLabel = ((UILabel) (value) );
					return value;
				}
			
			
			case 1413534613:
				{
					this.m_checkbox = ((ngui.Checkbox) (value) );
					return value;
				}
			
			
			case 584190660:
				{
					this.m_button = ((ngui.Button) (value) );
					return value;
				}
			
			
			case 1307622133:
				{
					this.m_cardObj = ((UnityEngine.GameObject) (value) );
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
	/// Method hashes (onSelect, isEnabled, enable) return a new Closure bound to this instance on
	/// every call. Field hashes return the field's current value, and any other hash goes to the
	/// base class.
	/// </summary>
	public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		unchecked {
			switch (hash) {
			case 1239421307:
				{
					return new haxe.lang.Closure(this, "onSelect", 1239421307);
				}
			
			
			case 36667831:
				{
					return new haxe.lang.Closure(this, "isEnabled", 36667831);
				}
			
			
			case 2022157955:
				{
					return new haxe.lang.Closure(this, "enable", 2022157955);
				}
			
			
			case 337955077:
				{
					return this.m_disabledCardBack;
				}
			
			
			case 688494870:
				{
					return this.m_cardBackGroup;
				}
			
			
			case 92661457:
				{
					return this.m_loadingWheel;
				}
			
			
			case 334423571:
				{
					return this.m_gameObj;
				}
			
			
			case 145953647:
				{
					return this.m_enabled;
				}
			
			
			case 844471178:
				{
					return this.m_faction;
				}
			
			
			case 970078656:
				{
					return this.m_skillGroup;
				}
			
			
			case 664857500:
				{
					return this.m_currencyGroup;
				}
			
			
			case 1395515529:
				{
					return this.m_unitGroup;
				}
			
			
			case 1682651088:
				{
					return this.m_teamGroup;
				}
			
			
			case 515105417:
				{
					return this.m_disableGroup;
				}
			
			
			case 2066434901:
				{
					return this.m_upgradeGroup;
				}
			
			
			case 2051629928:
				{
					return this.m_harvestGroup;
				}
			
			
			case 1978842045:
				{
					return this.m_staminaBar3;
				}
			
			
			case 1978842044:
				{
					return this.m_staminaBar2;
				}
			
			
			case 1978842043:
				{
					return this.m_staminaBar1;
				}
			
			
			case 715981794:
				{
					return this.m_staminaGroup;
				}
			
			
			case 2072301549:
				{
					return this.m_newUnitGroup;
				}
			
			
			case 931649817:
				{
					return this.m_selectionObject;
				}
			
			
			case 1930194441:
				{
					return this.m_healTimerLabel;
				}
			
			
			case 253018312:
				{
					return this.m_healProgressSlider;
				}
			
			
			case 619320895:
				{
					return this.m_woundedGroup;
				}
			
			
			case 396276231:
				{
					return this.m_rarityMythicCard;
				}
			
			
			case 263922728:
				{
					return this.m_rarityHeroGroup;
				}
			
			
			case 312025314:
				{
					return this.m_raritySprite;
				}
			
			
			case 2124499673:
				{
					return this.m_cardTexture;
				}
			
			
			case 1557637119:
				{
					return this.m_heroCardTexture;
				}
			
			
			case 1177600355:
				{
					return this.m_heroCardGroup;
				}
			
			
			case 1536388236:
				{
					return this.m_powerIcon;
				}
			
			
			case 2118318465:
				{
					return this.m_powerLabel;
				}
			
			
			case 903373195:
				{
					return this.m_levelIcon;
				}
			
			
			case 542401442:
				{
					return this.m_levelLabel;
				}
			
			
			case 599392791:
				{
					return this.m_nameLabel;
				}
			
			
			case 1413534613:
				{
					return this.m_checkbox;
				}
			
			
			case 584190660:
				{
					return this.m_button;
				}
			
			
			case 1307622133:
				{
					return this.m_cardObj;
				}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
			}
			
		}
	}
	
	
	/// <summary>
	/// Calls a method by hash. onSelect and isEnabled return their results; enable converts
	/// dynargs[0] to bool and, having no result, falls through to return null below.
	/// </summary>
	public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
		unchecked {
			switch (hash) {
			case 1239421307:
				{
					return this.onSelect();
				}
			
			
			case 36667831:
				{
					return this.isEnabled();
				}
			
			
			case 2022157955:
				{
					this.enable(haxe.lang.Runtime.toBool(dynargs[0]));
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
	/// Pushes this type's field names, then lets the base class add its own to the same array.
	/// </summary>
	public override void __hx_getFields(haxe.root.Array<object> baseArr) {
		unchecked {
			baseArr.push("cardObject");
			baseArr.push("gameObject");
			baseArr.push("m_disabledCardBack");
			baseArr.push("m_cardBackGroup");
			baseArr.push("m_loadingWheel");
			baseArr.push("m_gameObj");
			baseArr.push("m_enabled");
			baseArr.push("m_faction");
			baseArr.push("m_skillGroup");
			baseArr.push("m_currencyGroup");
			baseArr.push("m_unitGroup");
			baseArr.push("m_teamGroup");
			baseArr.push("m_disableGroup");
			baseArr.push("m_upgradeGroup");
			baseArr.push("m_harvestGroup");
			baseArr.push("m_staminaBar3");
			baseArr.push("m_staminaBar2");
			baseArr.push("m_staminaBar1");
			baseArr.push("m_staminaGroup");
			baseArr.push("m_newUnitGroup");
			baseArr.push("m_selectionObject");
			baseArr.push("m_healTimerLabel");
			baseArr.push("m_healProgressSlider");
			baseArr.push("m_woundedGroup");
			baseArr.push("m_rarityMythicCard");
			baseArr.push("m_rarityHeroGroup");
			baseArr.push("m_raritySprite");
			baseArr.push("m_cardTexture");
			baseArr.push("m_heroCardTexture");
			baseArr.push("m_heroCardGroup");
			baseArr.push("m_powerIcon");
			baseArr.push("m_powerLabel");
			baseArr.push("m_levelIcon");
			baseArr.push("m_levelLabel");
			baseArr.push("m_nameLabel");
			baseArr.push("m_checkbox");
			baseArr.push("m_button");
			baseArr.push("m_cardObj");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
	}
	
}
}
