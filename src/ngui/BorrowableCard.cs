/*
 * Fills an on-screen unit card from a BorrowableUnit and streams the card artwork in
 * asynchronously. setUnit resolves the unit's entity, item and unit components and fills the name,
 * level, rarity and new-unit widgets, then calls loadCardImage. loadCardImage records the
 * requested path, raises a per-path counter in the image domain and requests a Texture2D. The
 * texture arrives in two steps: BorrowableCard_loadCardImage_124__Fun lowers that counter and
 * forwards the result, then BorrowableCard_loadCardImage_124__Fun_0 applies the texture only if
 * the card still wants that path. The loading flag and m_loadedImagePath are shared between the
 * card and these callbacks, and the __hx_* members expose the card's fields and methods to
 * name-based dynamic access.
 */
using System;
using System.Collections.Generic;
using model;
using model.component.item;
using ngui.tip;
using utils;
using UnityEngine;
using logging;
using model.entity;
using model.system;
using model.component.player;
using model.component.unit;
namespace ngui {
    using logging;
    /// <summary>
    /// Card that can hold a borrowable unit; a null unit shows it as a disabled card back. It keeps
    /// the last requested image path so repeated requests for the same art skip loading.
    /// </summary>
    public class BorrowableCard : Card {
        /// <summary>
        /// Empty constructor used by __hx_createEmpty; it leaves every field at its default until a
        /// later constructor-style call fills them.
        /// </summary>
        public BorrowableCard(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Real constructor; all setup is delegated to __hx_ctor_ngui_BorrowableCard so that the
        /// same steps can also run on an instance built empty.
        /// </summary>
        public BorrowableCard(global::UnityEngine.GameObject cardObj, global::model.Faction faction, global::utils.ResourceDomain domain) : base(global::haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                global::ngui.BorrowableCard.__hx_ctor_ngui_BorrowableCard(this, cardObj, faction, domain);
            }
        }
        
        /// <summary>
        /// The loading flag is cleared before the base Card setup runs. Only after that setup is a
        /// "card" child domain made under the given domain; it owns this card's image loads.
        /// </summary>
        public static void __hx_ctor_ngui_BorrowableCard(global::ngui.BorrowableCard __temp_me1029, global::UnityEngine.GameObject cardObj, global::model.Faction faction, global::utils.ResourceDomain domain) {
            unchecked {
                __temp_me1029.loading = false;
                global::ngui.Card.__hx_ctor_ngui_Card(__temp_me1029, cardObj, faction);
                __temp_me1029.m_imageDomain = domain.addChild("card");
            }
        }
        
        public static new object __hx_createEmpty() {
            unchecked {
                return new global::ngui.BorrowableCard(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
        }
        
        /// <summary>
        /// Builds a card from a dynamic argument array: [GameObject, faction as int,
        /// ResourceDomain]. The faction arrives as an int and is cast to the enum.
        /// </summary>
        public static new object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::ngui.BorrowableCard(((global::UnityEngine.GameObject) (arr[0]) ), ((global::model.Faction) ((int) arr[1]) ), ((global::utils.ResourceDomain) (arr[2]) ));
            }
        }
        
        /// <summary>
        /// Unit currently shown; null means the card is in its disabled state.
        /// </summary>
        public global::model.component.player.BorrowableUnit m_borrowable;
        
        /// <summary>
        /// When a unit is set, hides the new-unit badge (viewing info counts as seeing it) and
        /// opens the tip pane for the unit type. With no unit it does nothing. In both cases it
        /// returns Success.
        /// </summary>
        public virtual global::model.Result showInfo() {
            unchecked {
                if (this.m_borrowable != null) {
                    this.m_newUnitGroup.SetActive(false);
                    global::ngui.tip.TipInfoPane.showForUnit(this.m_borrowable.unitType, false, new global::haxe.lang.Null<bool>(false, true), null, new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                }
                return global::model.Nothing.Success;
            }
        }
        
        /// <summary>
        /// Passes a failed showInfo result on as a new Error that keeps the same message; a
        /// successful result is dropped and Success returned.
        /// </summary>
        public override global::model.Result onSelect() {
            unchecked {
                global::model.Result temp = this.showInfo();
                switch (temp.index) {
                    case 0:
                    {
                        string message = global::haxe.lang.Runtime.toString(temp.@params[0]);
                        global::model.Result error = global::model.Result.Error(message);
                        return error;
                    }
                    
                    
                    case 1:
                    {
                        global::model.Nothing _0 = ((global::model.Nothing) (temp.@params[0]) );
                        global::model.Nothing _ = _0;
                        break;
                    }
                    
                    
                }
                
                return global::model.Nothing.Success;
            }
        }
        
        /// <summary>
        /// Stores the unit first, so showInfo and onSelect see the new value even if a later step
        /// fails. Any lookup error returns early, and the card can then be left partly updated.
        /// </summary>
        public virtual global::model.Result setUnit(global::model.component.player.BorrowableUnit borrowable) {
            unchecked {
                this.m_borrowable = borrowable;
                this.m_cardObj.SetActive(true);
                // Null input only shows the disabled card back and leaves the other widgets as
                // they were.
                if (this.m_borrowable == null) {
                    this.m_disabledCardBack.SetActive(true);
                }
                else {
                    // A borrowed card shows level and stamina widgets instead of the power icon
                    // and label.
                    this.m_disabledCardBack.SetActive(false);
                    ((global::UnityEngine.Component) (this.m_powerIcon) ).gameObject.SetActive(false);
                    ((global::UnityEngine.Component) (this.m_powerLabel) ).gameObject.SetActive(false);
                    ((global::UnityEngine.Component) (this.m_levelIcon) ).gameObject.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_levelLabel) ).gameObject.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_staminaBar1) ).gameObject.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_staminaBar2) ).gameObject.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_staminaBar3) ).gameObject.SetActive(true);
                    // The entity for the unit type is fetched as a singleton; index 0 carries an
                    // error message, index 1 carries the entity.
                    global::model.entity.ModelEntity entityVal = null;
                    global::model.Result temp = global::model.entity.ModelEntity.getSingleton(this.m_borrowable.unitType, null);
                    switch (temp.index) {
                        case 0:
                        {
                            string message = global::haxe.lang.Runtime.toString(temp.@params[0]);
                            global::model.Result error = global::model.Result.Error(message);
                            return error;
                        }
                        
                        
                        case 1:
                        {
                            global::model.entity.ModelEntity val = ((global::model.entity.ModelEntity) (temp.@params[0]) );
                            entityVal = val;
                            break;
                        }
                        
                        
                    }
                    
                    // Each component is read from m_componentTypeMap when that map holds the type,
                    // and otherwise through getComponent_, which asks the entity for it.
                    global::model.component.item.ItemComponent indirectType = default(global::model.component.item.ItemComponent);
                    global::System.Type class1 = typeof(global::model.component.item.ItemComponent);
                    global::model.component.item.ItemComponent __temp_retvar1528 = default(global::model.component.item.ItemComponent);
                    global::System.Type type = class1;
                    if (entityVal.m_componentTypeMap.exists(type)) {
                        __temp_retvar1528 = ((global::model.component.item.ItemComponent) (((object) (((global::model.component.ModelComponent) (entityVal.m_componentTypeMap.get(type).value) )) )) );
                    } else {
                        __temp_retvar1528 = ((global::model.component.item.ItemComponent) (entityVal.getComponent_<object>(class1)) );
                    }
                    
                    indirectType = __temp_retvar1528;
                    global::model.component.item.ItemComponent definition = indirectType;
                    global::model.component.unit.UnitComponent indirectType1 = default(global::model.component.unit.UnitComponent);
                    global::System.Type class2 = typeof(global::model.component.unit.UnitComponent);
                    global::model.component.unit.UnitComponent __temp_retvar1529 = default(global::model.component.unit.UnitComponent);
                    global::System.Type type1 = class2;
                    if (entityVal.m_componentTypeMap.exists(type1)) {
                        __temp_retvar1529 = ((global::model.component.unit.UnitComponent) (((object) (((global::model.component.ModelComponent) (entityVal.m_componentTypeMap.get(type1).value) )) )) );
                    } else {
                        __temp_retvar1529 = ((global::model.component.unit.UnitComponent) (entityVal.getComponent_<object>(class2)) );
                    }
                    
                    indirectType1 = __temp_retvar1529;
                    global::model.component.unit.UnitComponent unit = indirectType1;
                    this.m_unitCom = unit;
                    // The same rarity test decides below whether the hero widgets replace the
                    // plain rarity sprite.
                    bool hero = definition.rarity == 6;
                    // One shared do-nothing callback instance is created on first use and then
                    // reused, because setUnit does not need to react when the image finishes.
                    global::ngui.BorrowableCard_setUnit_88__Fun onImageLoaded = global::ngui.BorrowableCard_setUnit_88__Fun.__hx_current;
                    if (onImageLoaded == null) {
                        onImageLoaded = new global::ngui.BorrowableCard_setUnit_88__Fun();
                        global::ngui.BorrowableCard_setUnit_88__Fun.__hx_current = onImageLoaded;
                    }
                    
                    // The image path is made from the icon name, e.g. icon "grunt" gives
                    // "UI/img/unit_cards/grunt_card".
                    this.loadCardImage(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/img/unit_cards/", definition.icon), "_card"), hero, ((global::haxe.lang.Function) (onImageLoaded) ));
                    this.m_nameLabel.text = global::utils.LocaleUtils.translate(definition.name, null);
                    int level = 0;
                    // The displayed level is the lender's level after BorrowSystem adjusts it, not
                    // the lender's raw level.
                    int lenderUnitLevel = this.m_borrowable.getLenderUnitLevel();
                    global::model.system.BorrowSystem instance = default(global::model.system.BorrowSystem);
                    // BorrowSystem is created on first use here and kept in its static instance.
                    if (global::model.system.BorrowSystem.m_instance == null) {
                        global::model.system.BorrowSystem.m_instance = new global::model.system.BorrowSystem();
                    }
                    
                    instance = global::model.system.BorrowSystem.m_instance;
                    global::model.Result temp1 = instance.getModifiedUnitLevel(lenderUnitLevel);
                    switch (temp1.index) {
                        case 0:
                        {
                            string message1 = global::haxe.lang.Runtime.toString(temp1.@params[0]);
                            global::model.Result error1 = global::model.Result.Error(message1);
                            return error1;
                        }
                        
                        
                        case 1:
                        {
                            int level1 = global::haxe.lang.Runtime.toInt(temp1.@params[0]);
                            level = level1;
                            break;
                        }
                        
                        
                    }
                    
                    // The level feeds both the label and the icon sprite name, e.g. level 3 gives
                    // text "3" and sprite "icon_level3".
                    this.m_levelLabel.text = global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(level));
                    this.m_levelIcon.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(level));
                    ((global::UIWidget) (this.m_raritySprite) ).color = global::utils.UnitUtils.getRarityColor(definition.rarity);
                    ((global::UnityEngine.Component) (this.m_raritySprite) ).gameObject.SetActive(true);
                    // The hero group is hidden by default and switched on only for the hero
                    // rarity, which also hides the coloured rarity sprite.
                    this.m_rarityHeroGroup.SetActive(false);
                    if (definition.rarity == 6) {
                        ((global::UnityEngine.Component) (this.m_raritySprite) ).gameObject.SetActive(false);
                        this.m_rarityHeroGroup.SetActive(true);
                    }
                    
                    // The stamina group ends hidden, and the new-unit badge follows the unit's
                    // isNew flag.
                    this.m_staminaGroup.SetActive(false);
                    this.m_newUnitGroup.SetActive(this.m_borrowable.isNew);
                }
                
                return global::model.Nothing.Success;
            }
        }
        
        /// <summary>
        /// Starts an async texture load unless imagePath equals the path already recorded; in that
        /// case __return is called at once. The path is recorded before the load finishes, so a
        /// repeat request made during a load also returns at once.
        /// </summary>
        public virtual void loadCardImage(string imagePath, bool hero, global::haxe.lang.Function __return) {
            unchecked {
                global::ngui.BorrowableCard _gthis = this;
                if (!(string.Equals(this.m_loadedImagePath, imagePath))) {
                    // The image domain is cleared before the new request is made.
                    this.m_imageDomain.clear(default(global::haxe.lang.Null<bool>));
                    this.m_loadedImagePath = imagePath;
                    this.m_loadingWheel.SetActive(true);
                    this.loading = true;
                    // Faction value 0 picks the cardBack_survivors object and any other value
                    // picks cardBack_infected. It stays visible as a placeholder until a texture
                    // is applied.
                    global::UnityEngine.GameObject cardBack = global::utils.UnityUtils.findGameObject(this.m_cardObj, (((int) (this.m_faction) ) == 0) ? "cardBackGroup/cardBack_survivors" : "cardBackGroup/cardBack_infected");
                    cardBack.SetActive(true);
                    ((global::UnityEngine.Component) (this.m_cardTexture) ).gameObject.SetActive(false);
                    this.m_heroCardGroup.gameObject.SetActive(false);
                    global::utils.ResourceDomain domain = this.m_imageDomain;
                    // Completion handler that applies the texture; it keeps imagePath so it can
                    // spot a newer request that has replaced this one.
                    global::haxe.lang.Function onLoaded = new global::ngui.BorrowableCard_loadCardImage_124__Fun_0(imagePath, hero, cardBack, _gthis, __return);
                    // The domain counts open requests per path: the count is raised here and
                    // lowered by the wrapper callback when the load finishes. Example: a first
                    // request sets it to 1, and a second request for the same path before that
                    // sets it to 2.
                    int loadCount = 0;
                    if (domain.m_loadingResources.exists(imagePath)) {
                        loadCount = domain.m_loadingResources.get(imagePath).value;
                    }
                    
                    domain.m_loadingResources.set(imagePath, loadCount + 1);
                    // Requests a Texture2D; the wrapper lowers the counter and then passes the
                    // result on to onLoaded.
                    domain.getResource_<object>(imagePath, typeof(global::UnityEngine.Texture2D), null, new global::ngui.BorrowableCard_loadCardImage_124__Fun(imagePath, domain, onLoaded));
                }
                else {
                    __return.__hx_invoke0_o();
                }
            }
        }
        
        
        /// <summary>
        /// Sets a field by name hash; each case matches the field written in its branch, and
        /// unknown hashes go to Card.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 150130300:
                    {
                        this.loading = global::haxe.lang.Runtime.toBool(value);
                        return value;
                    }
                    
                    
                    case 247453933:
                    {
                        this.m_imageDomain = ((global::utils.ResourceDomain) (value) );
                        return value;
                    }
                    
                    
                    case 1340413641:
                    {
                        this.m_loadedImagePath = global::haxe.lang.Runtime.toString(value);
                        return value;
                    }
                    
                    
                    case 1225123595:
                    {
                        this.m_unitCom = ((global::model.component.unit.UnitComponent) (value) );
                        return value;
                    }
                    
                    
                    case 133438241:
                    {
                        this.m_borrowable = ((global::model.component.player.BorrowableUnit) (value) );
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
        /// Reads by hash: method names give a Closure bound to this card, field names give the
        /// value, and any other hash is resolved by Card.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 313798757:
                    {
                        return new global::haxe.lang.Closure(this, "loadCardImage", 313798757);
                    }
                    
                    
                    case 321784646:
                    {
                        return new global::haxe.lang.Closure(this, "setUnit", 321784646);
                    }
                    
                    
                    case 1239421307:
                    {
                        return new global::haxe.lang.Closure(this, "onSelect", 1239421307);
                    }
                    
                    
                    case 759299083:
                    {
                        return new global::haxe.lang.Closure(this, "showInfo", 759299083);
                    }
                    
                    
                    case 150130300:
                    {
                        return this.loading;
                    }
                    
                    
                    case 247453933:
                    {
                        return this.m_imageDomain;
                    }
                    
                    
                    case 1340413641:
                    {
                        return this.m_loadedImagePath;
                    }
                    
                    
                    case 1225123595:
                    {
                        return this.m_unitCom;
                    }
                    
                    
                    case 133438241:
                    {
                        return this.m_borrowable;
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Calls a method by hash. onSelect goes through the runtime's slow call path, and
        /// loadCardImage returns null because it has no result.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1239421307:
                    {
                        return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                    }
                    
                    
                    case 313798757:
                    {
                        this.loadCardImage(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toBool(dynargs[1]), ((global::haxe.lang.Function) (dynargs[2]) ));
                        break;
                    }
                    
                    
                    case 321784646:
                    {
                        return this.setUnit(((global::model.component.player.BorrowableUnit) (dynargs[0]) ));
                    }
                    
                    
                    case 759299083:
                    {
                        return this.showInfo();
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
        /// Adds this class's field names first and then lets Card add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("loading");
            baseArr.push("m_imageDomain");
            baseArr.push("m_loadedImagePath");
            baseArr.push("m_unitCom");
            baseArr.push("m_borrowable");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
        
        /// <summary>
        /// Unit component of the shown unit's entity, stored by setUnit.
        /// </summary>
        public global::model.component.unit.UnitComponent m_unitCom;
        
        /// <summary>
        /// Path of the most recently requested image, not necessarily the one on screen; callbacks
        /// compare against it to drop stale results.
        /// </summary>
        public string m_loadedImagePath;
        
        /// <summary>
        /// Child domain owned by this card; all card image loads go through it.
        /// </summary>
        public global::utils.ResourceDomain m_imageDomain;
        
        /// <summary>
        /// True from the start of a load until its completion callback runs.
        /// </summary>
        public bool loading;
        
    }
}

namespace ngui {
    using logging;
    /// <summary>
    /// Callback with no arguments that does nothing and returns null; setUnit passes it as
    /// loadCardImage's completion callback.
    /// </summary>
    public class BorrowableCard_setUnit_88__Fun : global::haxe.lang.Function {
        public BorrowableCard_setUnit_88__Fun() : base(((int) (0) ), ((int) (0) )) {
        }
        
        
        public override object __hx_invoke0_o() {
            unchecked {
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Shared instance, filled on first use by setUnit.
        /// </summary>
        public static global::ngui.BorrowableCard_setUnit_88__Fun __hx_current;
        
    }
}

namespace ngui {
    using logging;
    /// <summary>
    /// Completion handler for one loadCardImage request; it holds the card, the requested path, the
    /// hero flag, the placeholder back and the caller's callback.
    /// </summary>
    public class BorrowableCard_loadCardImage_124__Fun_0 : global::haxe.lang.Function {
        public BorrowableCard_loadCardImage_124__Fun_0(string imagePath, bool hero, global::UnityEngine.GameObject cardBack, global::ngui.BorrowableCard _g, global::haxe.lang.Function __return) : base(((int) (1) ), ((int) (0) )) {
            this.imagePath = imagePath;
            this.hero = hero;
            this.cardBack = cardBack;
            this._g = _g;
            this.__return = __return;
        }
        
        
        /// <summary>
        /// Takes the Result from the float/dynamic argument pair. The card widgets are touched only
        /// while the card's GameObject still exists, but the loading flag is always cleared and
        /// __return always called.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            unchecked {
                global::model.Result icon = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
                global::model.Result temp = icon;
                if (!(global::utils.UnityUtils.isDestroyed(this._g.m_gameObj))) {
                    switch (temp.index) {
                        case 0:
                        {
                            string msg = global::haxe.lang.Runtime.toString(temp.@params[0]);
                            switch (global::haxe.lang.Runtime.toString(temp.@params[0])) {
                                // These two errors come from cancelled loads or a disposed domain
                                // and are ignored without logging; any other error is logged as a
                                // warning.
                                case "Load was cancelled":case "ResourceDomain is disposed":
                                {
                                    break;
                                }
                                
                                
                                default:
                                {
                                    object err = default(object);
                                    global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, global::haxe.lang.Runtime.concat("Error getting card icon: ", msg), err, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadCardImage", "ngui.BorrowableCard", "BorrowableCard.hx"}, new int[]{1981972957}, new double[]{((double) (130) )}));
                                    break;
                                }
                                
                            }
                            
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::UnityEngine.Texture2D texture = ((global::UnityEngine.Texture2D) (temp.@params[0]) );
                            // The texture is applied only if the card still wants this path. If
                            // setUnit moved on to other art, this result is dropped and the newer
                            // load updates the card.
                            if (string.Equals(this._g.m_loadedImagePath, this.imagePath)) {
                                this.cardBack.SetActive(false);
                                // Hero art goes into the hero texture group, with a background
                                // chosen by faction (Human or Zombie); other art goes into the
                                // plain card texture.
                                if (this.hero) {
                                    ((global::UIWidget) (this._g.m_heroCardTexture) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
                                    this._g.m_heroCardGroup.SetActive(true);
                                    global::utils.UnityUtils.findGameObject(this._g.m_heroCardGroup, "bg_human").SetActive(this._g.m_faction == global::model.Faction.Human);
                                    global::utils.UnityUtils.findGameObject(this._g.m_heroCardGroup, "bg_zombie").SetActive(this._g.m_faction == global::model.Faction.Zombie);
                                }
                                else {
                                    ((global::UIWidget) (this._g.m_cardTexture) ).mainTexture = ((global::UnityEngine.Texture) (texture) );
                                    ((global::UnityEngine.Component) (this._g.m_cardTexture) ).gameObject.SetActive(true);
                                }
                                
                            }
                            
                            break;
                        }
                        
                        
                    }
                    
                    // The spinner is hidden on both success and error, as long as the card is
                    // alive.
                    this._g.m_loadingWheel.SetActive(false);
                }
                
                this._g.loading = false;
                this.__return.__hx_invoke0_o();
                return default(object);
            }
        }
        
        
        public global::ngui.BorrowableCard _g;
        
        public global::haxe.lang.Function __return;
        
        public string imagePath;
        
        public bool hero;
        
        public global::UnityEngine.GameObject cardBack;
        
        private static global::System.Collections.Generic.Dictionary<string, int> da;
        
    }
}

namespace ngui {
    using logging;
    /// <summary>
    /// Wrapper that lowers the domain's per-path request counter before passing the load result on.
    /// </summary>
    public class BorrowableCard_loadCardImage_124__Fun : global::haxe.lang.Function {
        public BorrowableCard_loadCardImage_124__Fun(string id, global::utils.ResourceDomain _g1, global::haxe.lang.Function __return1) : base(((int) (1) ), ((int) (0) )) {
            this.id = id;
            this._g1 = _g1;
            this.__return1 = __return1;
        }
        
        
        /// <summary>
        /// Counter example: 2 becomes 1 and the entry stays; 1 or less removes the entry. A missing
        /// entry is left alone.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            unchecked {
                global::model.Result result = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((global::model.Result) (((object) (__fn_float1) )) ) : ((global::model.Result) (__fn_dyn1) ));
                global::model.Result result1 = result;
                if (this._g1.m_loadingResources.exists(this.id)) {
                    global::haxe.lang.Null<int> c = this._g1.m_loadingResources.get(this.id);
                    if (c.value > 1) {
                        int c1 = c.value - 1;
                        this._g1.m_loadingResources.set(this.id, ((int) (c1) ));
                    }
                    else {
                        this._g1.m_loadingResources.remove(this.id);
                    }
                    
                }
                
                // The result is passed on unchanged, after the counter update.
                this.__return1.__hx_invoke1_o(((double) (0) ), result1);
                return default(object);
            }
        }
        
        
        /// <summary>
        /// Resource path whose counter this wrapper lowers.
        /// </summary>
        public string id;
        
        public global::utils.ResourceDomain _g1;
        
        public global::haxe.lang.Function __return1;
        
    }
}
