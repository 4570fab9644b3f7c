/*
 * Binds one required unit to its UI object and opens the unit's tip pane when the object is
 * clicked. The constructor stores the root GameObject and the UnitMatchInfo and caches the
 * 'bgFull' child once. setData then loads the ItemComponent for the unit's templateID. It fills
 * the icon, the frame colour, the level icon and the label under 'unitGroup', activates the root
 * and attaches a Button. setChecked only toggles the cached child, so it relies on the constructor
 * having run.
 */
namespace ngui.team {
public class RequiredUnitObject : haxe.lang.HxObject, continuation.Async {
	/// <summary>
	/// Used by __hx_createEmpty, this constructor leaves every field null until __hx_setField
	/// assigns it.
	/// </summary>
	public    RequiredUnitObject(haxe.lang.EmptyObject empty) {
	}
	
	
	public    RequiredUnitObject(UnityEngine.GameObject rootObj, global::model.UnitMatchInfo requiredUnit) {
		global::ngui.team.RequiredUnitObject.__hx_ctor_ngui_team_RequiredUnitObject(this, rootObj, requiredUnit);
	}
	
	
	/// <summary>
	/// Shared constructor body. The 'bgFull' lookup happens once here, so setChecked never searches
	/// the hierarchy again.
	/// </summary>
	public static    void __hx_ctor_ngui_team_RequiredUnitObject(global::ngui.team.RequiredUnitObject __temp_me1207, UnityEngine.GameObject rootObj, global::model.UnitMatchInfo requiredUnit) {
		__temp_me1207.m_gameObject = rootObj;
		__temp_me1207.m_requiredUnit = requiredUnit;
		__temp_me1207.m_unitBkg = global::utils.UnityUtils.findGameObject(__temp_me1207.m_gameObject, "bgFull");
	}
	
	public static new object __hx_createEmpty() {
		return new global::ngui.team.RequiredUnitObject(global::haxe.lang.EmptyObject.EMPTY);
	}
	
	/// <summary>
	/// Reflection factory: arr[0] must be the root GameObject and arr[1] the UnitMatchInfo, in
	/// constructor order.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr) {
		return new global::ngui.team.RequiredUnitObject(((UnityEngine.GameObject) ((UnityEngine.GameObject) (arr[0])) ), ((global::model.UnitMatchInfo) ((global::model.UnitMatchInfo) (arr[1])) ));
	}
	
	
	public    UnityEngine.GameObject m_gameObject;
	public    global::model.UnitMatchInfo m_requiredUnit;
	public    UnityEngine.GameObject m_unitBkg;
	/// <summary>
	/// An Error from the ItemComponent lookup is returned with its message before any widget is
	/// touched. On success every widget is filled and Nothing.Success is returned.
	/// </summary>
	public virtual global::model.Result setData() {
		// _gthis is captured by the click closure created at the end of this method.
		global::ngui.team.RequiredUnitObject _gthis = this;
		global::model.component.item.ItemComponent itemComponent = default(global::model.component.item.ItemComponent);
		global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent< object >(this.m_requiredUnit.templateID, default(global::haxe.root.Array< string >), typeof(global::model.component.item.ItemComponent));
		switch (((int) (result.index) )) {
			case 0:
			{
				string s = ((string) (global::haxe.lang.Runtime.toString(((object) (result.@params[0]) ))) );
				return global::model.Result.Error(((string) (s) ));
			}
			
			
			case 1:
			{
				global::model.component.item.ItemComponent foundItemComponent = ((global::model.component.item.ItemComponent) (result.@params[0]) );
				itemComponent = foundItemComponent;
				break;
			}
			
		}
		
		// The four widgets are found by child name under 'unitGroup' each time setData runs;
		// nothing is cached.
		UnityEngine.GameObject unitObj = ((UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(this.m_gameObject, "unitGroup")) );
		UISprite unitSprite = ((UISprite) (global::utils.UnityUtils.findComponent< object >(((UnityEngine.GameObject) (unitObj) ), "unit", typeof(UISprite))) );
		// The sprite name is the item icon followed by '_reward', so icon 'knight' gives
		// 'knight_reward'.
		unitSprite.spriteName = ((string) (global::haxe.lang.Runtime.concat(itemComponent.icon, "_reward")) );
		UISprite frameSprite = ((UISprite) (global::utils.UnityUtils.findComponent< object >(((UnityEngine.GameObject) (unitObj) ), "frame", typeof(UISprite))) );
		((UIWidget) (frameSprite) ).color = ((UnityEngine.Color) (global::utils.UnitUtils.getRarityColor(itemComponent.rarity)) );
		UISprite levelSprite = ((UISprite) (global::utils.UnityUtils.findComponent< object >(((UnityEngine.GameObject) (unitObj) ), "levelIcon", typeof(UISprite))) );
		// Level 3 gives sprite 'icon_level3', and the label below shows just '3'.
		levelSprite.spriteName = ((string) (global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((object) (this.m_requiredUnit.level) )))) );
		UILabel levelLabel = ((UILabel) (global::utils.UnityUtils.findComponent< object >(((UnityEngine.GameObject) (unitObj) ), "unitsTitleField", typeof(UILabel))) );
		levelLabel.text = ((string) (global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (this.m_requiredUnit.level) )))) );
		// The root is activated only after all its widgets have been filled.
		this.m_gameObject.SetActive(true);
		// Each call builds a new Button on the root, with a handler that reads m_requiredUnit when
		// clicked.
		new Button(((UnityEngine.GameObject) (this.m_gameObject) ), ((string) (default(string)) ), ((global::haxe.lang.Function) (new global::ngui.team.RequiredUnitObject_setData_1030__Fun(_gthis)) ), default(ButtonToggleType));
		return global::model.Nothing.Success;
	}
	
	
	/// <summary>
	/// Shows the cached background when checked and hides it otherwise.
	/// </summary>
	public virtual void setChecked(bool @checked) {
		this.m_unitBkg.SetActive(@checked);
	}
	
	
	/// <summary>
	/// These are reflection hooks for the haxe.lang runtime. Each case matches a precomputed
	/// field-name hash, and unknown hashes fall through to the base class.
	/// </summary>
	public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1225072968:
			{
				this.m_unitBkg = ((UnityEngine.GameObject) (value) );
				return value;
			}
			
			
			case 1464743381:
			{
				this.m_requiredUnit = ((global::model.UnitMatchInfo) (value) );
				return value;
			}
			
			
			case 683729443:
			{
				this.m_gameObject = ((UnityEngine.GameObject) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(@field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 1711527845:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "setChecked", ((int) (1711527845)))) );
			}
			
			
			case 132617964:
			{
				return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "setData", ((int) (132617964)))) );
			}
			
			
			case 1225072968:
			{
				return ((object) (this.m_unitBkg) );
			}
			
			
			case 1464743381:
			{
				return ((object) (this.m_requiredUnit) );
			}
			
			
			case 683729443:
			{
				return ((object) (this.m_gameObject) );
			}
			
			
			default:
			{
				return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// setChecked has no result, so its case breaks to the null return at the end; setData returns
	/// its Result.
	/// </summary>
	public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
		switch (hash) {
			case 1711527845:
			{
				this.setChecked(((bool) (global::haxe.lang.Runtime.toBool(((object) (dynargs[0]) ))) ));
				break;
			}
			
			
			case 132617964:
			{
				return ((object) (this.setData()) );
			}
			
			
			default:
			{
				return base.__hx_invokeField(@field, hash, dynargs);
			}
			
		}
		
		return default(object);
	}
	
	
	public override void __hx_getFields(global::haxe.root.Array< object > baseArr) {
		baseArr.push("m_unitBkg");
		baseArr.push("m_requiredUnit");
		baseArr.push("m_gameObject");
		base.__hx_getFields(baseArr);
	}
	
}
}

namespace ngui.team {
/// <summary>
/// Click closure. _g is the owning RequiredUnitObject, and it is read at click time.
/// </summary>
public class RequiredUnitObject_setData_1030__Fun : haxe.lang.Function {
	public    RequiredUnitObject_setData_1030__Fun(ngui.team.RequiredUnitObject _g) : base(0, 0) {
		this._g = _g;
	}
	
	
	public    global::ngui.team.RequiredUnitObject _g;
	
	public override object __hx_invoke0_o() {
		// Opens the tip pane for the unit's templateID and sends the pane's result to the static
		// ErrorGameMode.onResult. Null<bool>(false, true) is a present false value.
		global::ngui.tip.TipInfoPane.showForUnit(((string) (this._g.m_requiredUnit.templateID) ), false, new haxe.lang.Null< bool >(false, true), default(global::haxe.lang.Function), new haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), global::haxe.lang.Runtime.toString("onResult"), ((int) (1748066140))));
		return ((global::model.Result) (global::model.Nothing.Success) );
	}
	
}
}
