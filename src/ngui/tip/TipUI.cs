/*
 * Builds a tip panel on top of an existing UI hierarchy. The constructor binds four tip buttons
 * and a callout button to named children of the root object and fills their labels from the locale
 * template. It then hides all five buttons. setTipType shows at most one of the four tip buttons,
 * fills its text or icon from the TipType's parameter, and activates the root. showFlag toggles
 * the callout button separately. Every button's click goes to onClick, which fires clickSignaler,
 * so listeners learn that the tip was clicked but not which button was pressed.
 */
using System;
using haxe.lang;
using hsl;
using UnityEngine;
using hugs;
namespace ngui.tip{
  public sealed class TipUI : haxe.lang.HxObject{
    
    /// <summary>
    /// Root of the panel. Child lookups use paths under its transform, and setTipType toggles its
    /// active state to show or hide the whole panel.
    /// </summary>
    public    GameObject m_ui;
    
    /// <summary>
    /// The only tip button whose text changes per tip, through m_generalText. The battle, enemy and
    /// unit buttons keep fixed translated labels and vary only their icon.
    /// </summary>
    public    Button m_generalButton;
    
    public    Button m_battleButton;
    
    public    Button m_enemyButton;
    
    public    Button m_unitButton;
    
    /// <summary>
    /// Not among the buttons that setTipType switches between. After construction, only showFlag
    /// changes its visibility.
    /// </summary>
    public    Button m_calloutButton;
    
    public    UILabel m_generalText;
    
    public    UISprite m_enemyIcon;
    
    public    UISprite m_unitIcon;
    
    public    UISprite m_battleIcon;
    
    /// <summary>
    /// Dispatched with no payload by onClick, which every button shares as its click handler. It is
    /// created first in the constructor helper, before the buttons that reference onClick.
    /// </summary>
    public    hsl.DirectSignaler<object> clickSignaler;
    
    /// <summary>
    /// Leaves every field null. __hx_createEmpty uses it to get an instance without touching the
    /// UI.
    /// </summary>
    public   TipUI(haxe.lang.EmptyObject empty) {
    }
    
    
    public   TipUI(GameObject ui) {
      ngui.tip.TipUI.__hx_ctor_ngui_tip_TipUI(this, ui);
    }
    
    
    /// <summary>
    /// Each button and each label or icon is found by child name or slash-separated path under ui,
    /// so those names must exist in the hierarchy. The battle, enemy and unit buttons share the
    /// same translated top label and get a bottom label per kind. Every button is hidden right
    /// after setup, leaving the panel blank until setTipType runs.
    /// </summary>
    public static   void __hx_ctor_ngui_tip_TipUI(ngui.tip.TipUI __temp_me1218, GameObject ui) {
      __temp_me1218.clickSignaler = new hsl.DirectSignaler<object>(((object) (__temp_me1218) ), default(haxe.lang.Null<bool>));
      __temp_me1218.m_ui = ui;
      // Each button gets its own closure on onClick, carrying the same name hash that
      // __hx_invokeField routes to onClick. All five buttons therefore fire the same signal.
      __temp_me1218.m_generalButton = new ngui.Button(ui, "btn_tip_general", ((haxe.lang.Function) (new haxe.lang.Closure(__temp_me1218, "onClick", 1587288745)) ), ((ngui.ButtonToggleType) (null) ));
      // The label is found by a path relative to the root, not through the button object.
      __temp_me1218.m_generalText = ((UILabel) (hugs.ComponentMethods.getTypedComponent<object>(ui.transform.Find("btn_tip_general/Label"), typeof(UILabel))) );
      __temp_me1218.m_generalButton.setShowing(false);
      __temp_me1218.m_battleButton = new ngui.Button(ui, "btn_tip_newBattle", ((haxe.lang.Function) (new haxe.lang.Closure(__temp_me1218, "onClick", 1587288745)) ), ((ngui.ButtonToggleType) (null) ));
      // Once one locale lookup succeeds, these calls reuse the cached component.
      int id = ngui.tip.TipUI.getLocaleTemplate().tip_new;
      ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1218.m_battleButton.gameObject, "TopLabel", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(id, null);
      int subid = ngui.tip.TipUI.getLocaleTemplate().tip_battle;
      ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1218.m_battleButton.gameObject, "BottomLabel", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(subid, null);
      __temp_me1218.m_battleIcon = ((UISprite) (hugs.ComponentMethods.getTypedComponent<object>(ui.transform.Find("btn_tip_newBattle/Sprite"), typeof(UISprite))) );
      __temp_me1218.m_battleButton.setShowing(false);
      __temp_me1218.m_enemyButton = new ngui.Button(ui, "btn_tip_newEnemy", ((haxe.lang.Function) (new haxe.lang.Closure(__temp_me1218, "onClick", 1587288745)) ), ((ngui.ButtonToggleType) (null) ));
      int id1 = ngui.tip.TipUI.getLocaleTemplate().tip_new;
      ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1218.m_enemyButton.gameObject, "TopLabel", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(id1, null);
      int subid1 = ngui.tip.TipUI.getLocaleTemplate().tip_enemy;
      ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1218.m_enemyButton.gameObject, "BottomLabel", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(subid1, null);
      __temp_me1218.m_enemyIcon = ((UISprite) (hugs.ComponentMethods.getTypedComponent<object>(ui.transform.Find("btn_tip_newEnemy/Sprite"), typeof(UISprite))) );
      __temp_me1218.m_enemyButton.setShowing(false);
      __temp_me1218.m_unitButton = new ngui.Button(ui, "btn_tip_newUnit", ((haxe.lang.Function) (new haxe.lang.Closure(__temp_me1218, "onClick", 1587288745)) ), ((ngui.ButtonToggleType) (null) ));
      int id2 = ngui.tip.TipUI.getLocaleTemplate().tip_new;
      ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1218.m_unitButton.gameObject, "TopLabel", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(id2, null);
      int subid2 = ngui.tip.TipUI.getLocaleTemplate().tip_unit;
      ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1218.m_unitButton.gameObject, "BottomLabel", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(subid2, null);
      __temp_me1218.m_unitIcon = ((UISprite) (hugs.ComponentMethods.getTypedComponent<object>(ui.transform.Find("btn_tip_newUnit/Sprite"), typeof(UISprite))) );
      __temp_me1218.m_unitButton.setShowing(false);
      __temp_me1218.m_calloutButton = new ngui.Button(ui, "btnTipCallout", ((haxe.lang.Function) (new haxe.lang.Closure(__temp_me1218, "onClick", 1587288745)) ), ((ngui.ButtonToggleType) (null) ));
      int id3 = ngui.tip.TipUI.getLocaleTemplate().tip_callout;
      ((UILabel) (utils.UnityUtils.findComponent<object>(__temp_me1218.m_calloutButton.gameObject, "Label", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(id3, null);
      __temp_me1218.m_calloutButton.setShowing(false);
      __temp_me1218.m_calloutButton.setShowing(false);
    }
    
    
    /// <summary>
    /// Returns the locale component and caches it in Locale.m_template on first success. Only a
    /// result with index 1 is stored. Any other outcome leaves the cache empty and returns null, so
    /// the next call tries the lookup again.
    /// </summary>
    private static   model.component.locale.LocaleComponent getLocaleTemplate() {
      if (( Locale.m_template == null )) {
        model.Result result = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
        switch (result.index) {
          case 1:
          {
            Locale.m_template = ((model.component.locale.LocaleComponent) (result.@params[0]) );
            break;
          }
          
        }
      }
      return Locale.m_template;
    }
    
    
    /// <summary>
    /// Makes an instance with nothing bound to the UI, for dynamic creation.
    /// </summary>
    public static new object __hx_createEmpty() {
      return new ngui.tip.TipUI(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
    }
    
    
    /// <summary>
    /// For dynamic creation, arr[0] must be the root GameObject.
    /// </summary>
    public static new object __hx_create(haxe.root.Array arr) {
      return new ngui.tip.TipUI(((UnityEngine.GameObject) (arr[0]) ));
    }
    
    
    /// <summary>
    /// Shared handler for every button. It dispatches clickSignaler with no value and always
    /// reports success.
    /// </summary>
    public  model.Result onClick() {
      this.clickSignaler.dispatch(default(haxe.lang.Null<object>), null);
      return model.Nothing.Success;
    }
    
    
    /// <summary>
    /// A null type hides the whole panel and leaves each button's showing state as it was.
    /// </summary>
    public     void setTipType(ngui.tip.TipType type) {
      if (((object) (type) == null )) {
        this.m_ui.SetActive(false);
      }
      else {
        // Stays null when the type's index matches none of the cases below. In that case the loop
        // hides all four tip buttons, yet the panel is still activated.
        ngui.Button showingButton = default(ngui.Button);
        switch (type.index) {
          case 0:
          {
            // Case 0 carries the text to show on the general button.
            string desc = global::haxe.lang.Runtime.toString(type.@params[0]);
            showingButton = this.m_generalButton;
            this.m_generalText.text = desc;
            break;
          }
          
          
          case 3:
          {
            showingButton = this.m_battleButton;
            // The battle icon comes from the POI component, not from the type's parameters.
            this.m_battleIcon.spriteName = model.component.poi.POIComponent.getIconName();
            break;
          }
          
          
          case 1:
          {
            // Cases 1 and 2 carry a sprite name. For example, a unit type with parameter "foo"
            // sets m_unitIcon.spriteName to "foo", and the loop below leaves only m_unitButton
            // showing.
            string spriteIconName = global::haxe.lang.Runtime.toString(type.@params[0]);
            showingButton = this.m_enemyButton;
            this.m_enemyIcon.spriteName = spriteIconName;
            break;
          }
          
          
          case 2:
          {
            string spriteIconName1 = global::haxe.lang.Runtime.toString(type.@params[0]);
            showingButton = this.m_unitButton;
            this.m_unitIcon.spriteName = spriteIconName1;
            break;
          }
          
        }
        // Buttons are compared by reference, so only the chosen button is shown and the other
        // three are hidden. The callout button is not in this list and keeps whatever showFlag
        // last set.
        int index = 0;
        haxe.root.Array<object> allButtons = new haxe.root.Array<object>(new object[]{this.m_generalButton, this.m_battleButton, this.m_enemyButton, this.m_unitButton});
        while (( index < allButtons.length )) {
        ngui.Button button = ((ngui.Button) (allButtons[index]) );
        index = ( index + 1 );
        button.setShowing(( ((object) (button) ) == ((object) (showingButton) )));
        }
        // The root is activated only after the button states are settled.
        m_ui.SetActive(true);
      }
    }
    
    
    /// <summary>
    /// Changes only the callout button; setTipType never touches it.
    /// </summary>
    public     void showFlag(bool show) {
      this.m_calloutButton.setShowing(show);
    }
    
    
    /// <summary>
    /// Assigns the field picked by the name's hash, casting the value to that field's type. Unknown
    /// hashes fall through to the base class. The signaler goes through DirectSignaler's own cast
    /// helper instead of a plain cast.
    /// </summary>
    public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
      unchecked {
        switch (hash) {
          case 2014228797:
          {
            this.clickSignaler = ((hsl.DirectSignaler<object>) (global::hsl.DirectSignaler<object>.__hx_cast<object>(((hsl.DirectSignaler) (value) ))) );
            return value;
          }
          
          
          case 606817955:
          {
            return this.m_battleIcon = ((UISprite) (value) );
          }
          
          
          case 538079599:
          {
            return this.m_unitIcon = ((UISprite) (value) );
          }
          
          
          case 1613238351:
          {
            return this.m_enemyIcon = ((UISprite) (value) );
          }
          
          
          case 952514019:
          {
            return this.m_generalText = ((UILabel) (value) );
          }
          
          
          case 244788784:
          {
            return this.m_calloutButton = ((ngui.Button) (value) );
          }
          
          
          case 850318696:
          {
            return this.m_unitButton = ((ngui.Button) (value) );
          }
          
          
          case 1519512648:
          {
            return this.m_enemyButton = ((ngui.Button) (value) );
          }
          
          
          case 346056604:
          {
            return this.m_battleButton = ((ngui.Button) (value) );
          }
          
          
          case 545391784:
          {
            return this.m_generalButton = ((ngui.Button) (value) );
          }
          
          
          case 1213513254:
          {
            return this.m_ui = ((UnityEngine.GameObject) (value) );
          }
          
          
          default:
          {
            return base.__hx_setField(field, hash, value, handleProperties);
          }
          
        }
      }
    }
    
    
    /// <summary>
    /// Field hashes return the stored value. The three method hashes return a fresh closure bound
    /// to this instance on each call. Unknown hashes go to the base class.
    /// </summary>
    public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
      unchecked {
        switch (hash) {
          case 725929801:
          {
            return new haxe.lang.Closure(this, "showFlag", 725929801);
          }
          
          
          case 1523904051:
          {
            return new haxe.lang.Closure(this, "setTipType", 1523904051);
          }
          
          
          case 1587288745:
          {
            return new haxe.lang.Closure(this, "onClick", 1587288745);
          }
          
          
          case 2014228797:
          {
            return this.clickSignaler;
          }
          
          
          case 606817955:
          {
            return this.m_battleIcon;
          }
          
          
          case 538079599:
          {
            return this.m_unitIcon;
          }
          
          
          case 1613238351:
          {
            return this.m_enemyIcon;
          }
          
          
          case 952514019:
          {
            return this.m_generalText;
          }
          
          
          case 244788784:
          {
            return this.m_calloutButton;
          }
          
          
          case 850318696:
          {
            return this.m_unitButton;
          }
          
          
          case 1519512648:
          {
            return this.m_enemyButton;
          }
          
          
          case 346056604:
          {
            return this.m_battleButton;
          }
          
          
          case 545391784:
          {
            return this.m_generalButton;
          }
          
          
          case 1213513254:
          {
            return this.m_ui;
          }
          
          
          default:
          {
            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
          }
          
        }
      }
    }
    
    
    /// <summary>
    /// Calls a method by hash. showFlag converts its argument to bool and setTipType casts its
    /// argument to TipType; both then reach the final return of null. onClick returns its Result.
    /// </summary>
    public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
      unchecked {
        switch (hash) {
          case 725929801:
          {
            this.showFlag(global::haxe.lang.Runtime.toBool(dynargs[0]));
            break;
          }
          
          
          case 1523904051:
          {
            this.setTipType(((ngui.tip.TipType) (dynargs[0]) ));
            break;
          }
          
          
          case 1587288745:
          {
            return this.onClick();
          }
          
          
          default:
          {
            return base.__hx_invokeField(field, hash, dynargs);
          }
          
        }
      }
      return default(object);
    }
    
    
    /// <summary>
    /// Appends this class's field names ahead of the base class's names.
    /// </summary>
    public override   void __hx_getFields(haxe.root.Array<object> baseArr) {
      baseArr.push("clickSignaler");
      baseArr.push("m_battleIcon");
      baseArr.push("m_unitIcon");
      baseArr.push("m_enemyIcon");
      baseArr.push("m_generalText");
      baseArr.push("m_calloutButton");
      baseArr.push("m_unitButton");
      baseArr.push("m_enemyButton");
      baseArr.push("m_battleButton");
      baseArr.push("m_generalButton");
      baseArr.push("m_ui");
      {
        base.__hx_getFields(baseArr);
      }
    }
    
  }
}
