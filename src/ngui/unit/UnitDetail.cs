/*
 * Drives a unit detail panel. The constructor finds labels, a sprite, a texture and two tab
 * buttons under a given GameObject, and setUnit then fills them from a model entity's item, unit
 * and advancement components. Two modes, Stats and Perks, decide which list is visible and which
 * one update refreshes. setMode acts only on a change, while setMode_ always reapplies the tabs
 * and calls update. update writes level, power, rarity, name, description and three tips, then
 * startLoadingCharacterIcon requests the full character texture through a child ResourceDomain,
 * counting in-flight loads and ignoring results for an item no longer shown.
 */
using System;
using haxe.lang;
using haxe.root;
using UnityEngine;
using logging;
using model;
using model.component.item;
using model.component.locale;
using model.component.unit;
using model.component.unitadvancement;
using model.entity;
using ngui.unit;
using utils;

namespace ngui.unit {
    public sealed class UnitDetail : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
        /// <summary>
        /// Entity currently shown. It stays null until setUnit succeeds, and update does nothing
        /// while it is null.
        /// </summary>
        public ModelEntity m_unit;
        /// <summary>
        /// Item component of m_unit, supplying name, description, rarity, icon and the bound flag.
        /// Its reference is also compared in the icon callback to drop loads meant for an earlier
        /// unit.
        /// </summary>
        public ItemComponent m_itemCom;
        public UnitComponent m_unitCom;
        public GameObject m_rootGroup;
        /// <summary>
        /// Child of ResourceDomain.root named UnitDetail that owns this panel's character textures.
        /// It is cleared before each icon load and disposed in onDestroy.
        /// </summary>
        public ResourceDomain m_iconDomain;
        public UITexture m_detailTex;
        /// <summary>
        /// Optional: update writes rarity text and colour only when this label was found in the
        /// constructor.
        /// </summary>
        public UILabel m_rarityText;
        public UILabel m_nameLabel;
        public UILabel m_levelLabel;
        public UISprite m_levelIcon;
        /// <summary>
        /// Optional: update writes power only when this label was found.
        /// </summary>
        public UILabel m_powerLabel;
        public GameObject m_detailGroup;
        /// <summary>
        /// Optional spinner shown while the character texture loads. Every use checks it for null.
        /// </summary>
        public GameObject m_loadingWheel;
        /// <summary>
        /// Tab buttons built in the constructor. setMode_ always leaves exactly one of them
        /// pressed.
        /// </summary>
        public Button m_statsButton;
        public Button m_perksButton;
        /// <summary>
        /// The stat and perk lists share the panel. setMode_ shows one and hides the other.
        /// </summary>
        public UnitStatList m_unitStatList;
        public UnitPerkList m_unitPerkList;
        /// <summary>
        /// Current tab. setMode_ stores it first, and update then uses it to pick which list to
        /// refresh.
        /// </summary>
        public UnitDetailMode m_mode;
        /// <summary>
        /// Allocation-only constructor used by __hx_createEmpty. It leaves every field null and
        /// runs no lookups.
        /// </summary>
        public UnitDetail(EmptyObject empty) {
        }

        /// <summary>
        /// Public constructor. It delegates to __hx_ctor_ngui_unit_UnitDetail so reflective and
        /// direct creation share one setup.
        /// </summary>
        public UnitDetail(GameObject gameObject, string groupName) {
            unchecked {
                global::ngui.unit.UnitDetail.__hx_ctor_ngui_unit_UnitDetail(this, gameObject, groupName);
            }
        }

        /// <summary>
        /// Builds the panel from gameObject. groupName names the detail group that holds the
        /// labels, texture and spinner, while the tab buttons and the stats and perk groups are
        /// looked up directly under gameObject.
        /// </summary>
        public static void __hx_ctor_ngui_unit_UnitDetail(UnitDetail __temp_me1223, GameObject gameObject, string groupName) {
            unchecked {
                // Each panel gets its own child domain, so its texture loads can be cleared or
                // disposed without touching other panels.
                __temp_me1223.m_iconDomain = ResourceDomain.root.addChild("UnitDetail");
                __temp_me1223.m_rootGroup = gameObject;
                __temp_me1223.m_detailGroup = UnityUtils.findGameObject(__temp_me1223.m_rootGroup, groupName);
                // Name, level and level icon sit under unitNameGroup, and power sits under
                // powerGroup. Texture, spinner and rarity are found directly under the detail
                // group.
                GameObject infoGroup = UnityUtils.findGameObject(__temp_me1223.m_detailGroup, "unitNameGroup");
                __temp_me1223.m_nameLabel = ((UILabel) (UnityUtils.findComponent<object>(infoGroup, "unitNameField", typeof(UILabel))) );
                __temp_me1223.m_levelLabel = ((UILabel) (UnityUtils.findComponent<object>(infoGroup, "unitLevelField", typeof(UILabel))) );
                __temp_me1223.m_levelIcon = ((UISprite) (UnityUtils.findComponent<object>(infoGroup, "levelIcon", typeof(UISprite))) );
                GameObject powerGroup = UnityUtils.findGameObject(__temp_me1223.m_detailGroup, "powerGroup");
                __temp_me1223.m_powerLabel = ((UILabel) (UnityUtils.findComponent<object>(powerGroup, "teamPowerField", typeof(UILabel))) );
                __temp_me1223.m_detailTex = ((UITexture) (UnityUtils.findComponent<object>(__temp_me1223.m_detailGroup, "unitSprite", typeof(UITexture))) );
                __temp_me1223.m_loadingWheel = UnityUtils.findGameObject(__temp_me1223.m_detailGroup, "imageloader");
                __temp_me1223.m_rarityText = ((UILabel) (UnityUtils.findComponent<object>(__temp_me1223.m_detailGroup, "rarityField", typeof(UILabel))) );
                // The Stats handler wraps a setMode closure and calls it with Stats. Because
                // setMode skips an unchanged mode, clicking the tab that is already active
                // triggers no refresh.
                Function onStats = new global::ngui.unit.UnitDetail___hx_ctor_ngui_unit_UnitDetail_70__Fun(new Closure(__temp_me1223, global::haxe.lang.Runtime.toString("setMode"), 233116709));
                ButtonToggleType statsToggle = ((ButtonToggleType) (ButtonToggleType.Tab(1)) );
                __temp_me1223.m_statsButton = new global::ngui.Button(__temp_me1223.m_rootGroup, global::haxe.lang.Runtime.toString("tabStats"), onStats, statsToggle);
                global::model.component.locale.LocaleComponent loc1415 = default(global::model.component.locale.LocaleComponent);
                // Locale.m_template is a static cache shared by all callers. It is filled from the
                // singleton locale component on first use and read from then on.
                if ((Locale.m_template == null)) {
                    global::model.Result __temp_stmtVar170 = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString("locale"), null, typeof(global::model.component.locale.LocaleComponent));
                    switch (__temp_stmtVar170.index) {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent loc = ((global::model.component.locale.LocaleComponent) (__temp_stmtVar170.@params[0]) );
                            global::model.component.locale.LocaleComponent __temp_ret167 = ((global::model.component.locale.LocaleComponent) (loc) );
                            global::model.component.locale.LocaleComponent __temp_ret167_1 = ((global::model.component.locale.LocaleComponent) (__temp_ret167) );
                            Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_ret167_1) );
                            break;
                        }
                        
                        
                    }
                    
                }
                
                loc1415 = ((global::model.component.locale.LocaleComponent) (Locale.m_template) );
                // The tab caption is the localized stats string, read from the cached locale
                // component.
                __temp_me1223.m_statsButton.setLabel(loc1415.unit_detail_button_stats, null);
                // The Perks handler mirrors the Stats one, passing Perks as its mode to the same
                // setMode closure.
                Function onPerks = new global::ngui.unit.UnitDetail___hx_ctor_ngui_unit_UnitDetail_72__Fun(new Closure(__temp_me1223, global::haxe.lang.Runtime.toString("setMode"), 233116709));
                ButtonToggleType perksToggle = ((ButtonToggleType) (ButtonToggleType.Tab(1)) );
                __temp_me1223.m_perksButton = new global::ngui.Button(__temp_me1223.m_rootGroup, global::haxe.lang.Runtime.toString("tabPerks"), onPerks, perksToggle);
                global::model.component.locale.LocaleComponent loc1416 = default(global::model.component.locale.LocaleComponent);
                // Same lazy lookup as for the Stats label. This branch is skipped when the first
                // lookup already filled the cache.
                if ((Locale.m_template == null)) {
                    global::model.Result __temp_stmtVar245 = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString("locale"), null, typeof(global::model.component.locale.LocaleComponent));
                    switch (__temp_stmtVar245.index) {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent loc1 = ((global::model.component.locale.LocaleComponent) (__temp_stmtVar245.@params[0]) );
                            global::model.component.locale.LocaleComponent __temp_ret242 = ((global::model.component.locale.LocaleComponent) (loc1) );
                            global::model.component.locale.LocaleComponent __temp_ret242_1 = ((global::model.component.locale.LocaleComponent) (__temp_ret242) );
                            Locale.m_template = ((global::model.component.locale.LocaleComponent) (__temp_ret242_1) );
                            break;
                        }
                        
                        
                    }
                    
                }
                
                loc1416 = ((global::model.component.locale.LocaleComponent) (Locale.m_template) );
                __temp_me1223.m_perksButton.setLabel(loc1416.unit_detail_button_perks, null);
                // Both lists must exist before setMode_ below, because it toggles their
                // GameObjects.
                __temp_me1223.m_unitStatList = new global::ngui.unit.UnitStatList(UnityUtils.findGameObject(gameObject, "statsGroup"));
                __temp_me1223.m_unitPerkList = new global::ngui.unit.UnitPerkList(UnityUtils.findGameObject(gameObject, "perkGroup"), default(global::haxe.lang.Null<bool>));
                // Calls setMode_ rather than setMode so the tabs and lists are set even if m_mode
                // already holds Perks. update returns at once here because no unit has been set
                // yet.
                __temp_me1223.setMode_(((global::ngui.unit.UnitDetailMode) (global::ngui.unit.UnitDetailMode.Perks) ));
            }
            
        }

        /// <summary>
        /// Reflective allocation without setup, for the Haxe runtime.
        /// </summary>
        public new static object __hx_createEmpty() {
            unchecked {
                return new global::ngui.unit.UnitDetail(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
            }
            
        }

        /// <summary>
        /// Reflective creation: arr[0] is the root GameObject, and arr[1] is converted to a string
        /// for the group name.
        /// </summary>
        public new static object __hx_create(global::haxe.root.Array arr) {
            unchecked {
                return new global::ngui.unit.UnitDetail(((global::UnityEngine.GameObject) (arr[0]) ), global::haxe.lang.Runtime.toString(arr[1]));
            }
            
        }

        /// <summary>
        /// Toggles the whole root group, tabs and lists included, not just the detail group.
        /// </summary>
        public void setShowing(bool show) {
            unchecked {
                this.m_rootGroup.SetActive(show);
            }
            
        }

        /// <summary>
        /// Button entry point. It skips the refresh when the mode is unchanged and always reports
        /// success, so an error from setMode_ is not passed on from here.
        /// </summary>
        public Result setMode(UnitDetailMode mode) {
            unchecked {
                if ((this.m_mode != mode)) {
                    this.setMode_(mode);
                }
                
                return global::model.Nothing.Success;
            }
            
        }

        /// <summary>
        /// Stores the mode, presses the matching tab and shows only its list. It then runs update
        /// and turns an update error into an Error result carrying the same message.
        /// </summary>
        public Result setMode_(UnitDetailMode mode) {
            unchecked {
                this.m_mode = mode;
                {
                    UnitDetailMode __temp_stmt1421 = default(UnitDetailMode);
                    __temp_stmt1421 = ((UnitDetailMode) (this.m_mode) );
                    switch (__temp_stmt1421) {
                        case global::ngui.unit.UnitDetailMode.Perks:
                        {
                            ((Button) (this.m_statsButton) ).setTabPressed(false);
                            ((Button) (this.m_perksButton) ).setTabPressed(true);
                            ((GameObject) (((GameObject) (this.m_unitStatList.gameObject) )) ).SetActive(false);
                            ((GameObject) (((GameObject) (this.m_unitPerkList.gameObject) )) ).SetActive(true);
                            break;
                        }
                        
                        
                        case global::ngui.unit.UnitDetailMode.Stats:
                        {
                            ((Button) (this.m_statsButton) ).setTabPressed(true);
                            ((Button) (this.m_perksButton) ).setTabPressed(false);
                            ((GameObject) (((GameObject) (this.m_unitStatList.gameObject) )) ).SetActive(true);
                            ((GameObject) (((GameObject) (this.m_unitPerkList.gameObject) )) ).SetActive(false);
                            break;
                        }
                        
                        
                    }
                    
                }
                
                // The refresh runs after the lists are toggled, so the list update fills is the
                // one now visible.
                Result err = ((Result) (this.update()) );
                {
                    global::model.Result __temp_stmtVar1420 = ((global::model.Result) (err) );
                    switch (__temp_stmtVar1420.index) {
                        case 0:
                        {
                            // Index 0 is the error case, with its message in params[0]. A new
                            // Error is built from that message and returned at once.
                            string error = ((string) (((string) (global::haxe.lang.Runtime.toString(__temp_stmtVar1420.@params[0])) )) );
                            return global::model.Result.Error(error);
                        }
                        
                        
                        case 1:
                        {
                            break;
                        }
                        
                        
                    }
                    
                }
                
                // Success is reported only after update has succeeded.
                return global::model.Nothing.Success;
            }
            
        }

        /// <summary>
        /// Switches the panel to another entity. A null unit returns an Error without changing any
        /// state. Otherwise the item and unit components are cached and the mode is reapplied,
        /// which refreshes every field.
        /// </summary>
        public Result setUnit(ModelEntity unit) {
            unchecked {
                if ((unit == null)) {
                    return global::model.Result.Error("Cannot call setUnit with a null unit");
                }
                
                this.m_unit = ((ModelEntity) (unit) );
                ModelEntity temp_left_block1427 = this.m_unit;
                ItemComponent temp_left_block1428 = default(ItemComponent);
                // Each component is read from m_componentTypeMap when it is cached there, and
                // otherwise fetched through getComponent_.
                bool __temp_valBool1423 = ((bool) (((ModelEntity) (temp_left_block1427) ).m_componentTypeMap.exists(typeof(model.component.item.ItemComponent))) );
                if (__temp_valBool1423) {
                    temp_left_block1428 = ((ItemComponent) ((object) (((global::model.component.ModelComponent) (((ModelEntity) (temp_left_block1427) ).m_componentTypeMap.@get(typeof(model.component.item.ItemComponent)).value) )) ));
                }
                else {
                    temp_left_block1428 = ((ItemComponent) (temp_left_block1427.getComponent_<object>(typeof(model.component.item.ItemComponent))) );
                }
                
                this.m_itemCom = ((ItemComponent) (temp_left_block1428) );
                ModelEntity temp_left_block1429 = this.m_unit;
                UnitComponent temp_left_block1430 = default(UnitComponent);
                bool __temp_valBool1424 = ((bool) (((ModelEntity) (temp_left_block1429) ).m_componentTypeMap.exists(typeof(model.component.unit.UnitComponent))) );
                if (__temp_valBool1424) {
                    temp_left_block1430 = ((UnitComponent) ((object) (((global::model.component.ModelComponent) (((ModelEntity) (temp_left_block1429) ).m_componentTypeMap.@get(typeof(model.component.unit.UnitComponent)).value) )) ));
                }
                else {
                    temp_left_block1430 = ((UnitComponent) (temp_left_block1429.getComponent_<object>(typeof(model.component.unit.UnitComponent))) );
                }
                
                this.m_unitCom = ((UnitComponent) (temp_left_block1430) );
                // Bound items are forced into Stats and have the Perks tab hidden. If that refresh
                // fails, the error returns before the button is hidden.
                if (this.m_itemCom.bound) {
                    Result err = ((Result) (this.setMode_(((global::ngui.unit.UnitDetailMode) (global::ngui.unit.UnitDetailMode.Stats) ))) );
                    {
                        global::model.Result __temp_stmtVar250 = ((global::model.Result) (err) );
                        switch (__temp_stmtVar250.index) {
                            case 0:
                            {
                                string error = ((string) (((string) (global::haxe.lang.Runtime.toString(__temp_stmtVar250.@params[0])) )) );
                                return global::model.Result.Error(error);
                            }
                            
                            
                            case 1:
                            {
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    this.m_perksButton.setShowing(false);
                }
                else {
                    // Unbound items show the Perks tab again and keep the current mode. setMode_
                    // is used because the mode may be unchanged, and setMode would then skip the
                    // refresh the new unit needs.
                    this.m_perksButton.setShowing(true);
                    Result err1 = ((Result) (this.setMode_(((global::ngui.unit.UnitDetailMode) (this.m_mode) ))) );
                    {
                        global::model.Result __temp_stmtVar251 = ((global::model.Result) (err1) );
                        switch (__temp_stmtVar251.index) {
                            case 0:
                            {
                                string error1 = ((string) (((string) (global::haxe.lang.Runtime.toString(__temp_stmtVar251.@params[0])) )) );
                                return global::model.Result.Error(error1);
                            }
                            
                            
                            case 1:
                            {
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
            
        }

        /// <summary>
        /// Rewrites the panel from m_unit and succeeds without touching the UI when no unit is set.
        /// An error from the active list returns early, before name, description, tips and icon are
        /// written, so those keep their previous values.
        /// </summary>
        public Result update() {
            unchecked {
                if ((this.m_unit == null)) {
                    return global::model.Nothing.Success;
                }
                
                UnitAdvancementComponent advCom = default(UnitAdvancementComponent);
                ModelEntity temp_left_block1434 = ((ModelEntity) (this.m_unit) );
                UnitAdvancementComponent temp_left_block1435 = default(UnitAdvancementComponent);
                bool __temp_valBool1432 = ((bool) (((ModelEntity) (temp_left_block1434) ).m_componentTypeMap.exists(typeof(model.component.unitadvancement.UnitAdvancementComponent))) );
                if (__temp_valBool1432) {
                    temp_left_block1435 = ((UnitAdvancementComponent) ((object) (((global::model.component.ModelComponent) (((ModelEntity) (temp_left_block1434) ).m_componentTypeMap.@get(typeof(model.component.unitadvancement.UnitAdvancementComponent)).value) )) ));
                }
                else {
                    temp_left_block1435 = ((UnitAdvancementComponent) (temp_left_block1434.getComponent_<object>(typeof(model.component.unitadvancement.UnitAdvancementComponent))) );
                }
                
                advCom = ((UnitAdvancementComponent) (temp_left_block1435) );
                // The level feeds both the label and the sprite name. For example, level 3 gives
                // the text 3 and the sprite icon_level3.
                int level = ((int) (((int) (advCom.getLevel()) )) );
                this.m_levelLabel.text = global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(((object) (level) )));
                this.m_levelIcon.spriteName = global::haxe.lang.Runtime.concat("icon_level", global::haxe.lang.Runtime.toString(((object) (level) )));
                if ((this.m_powerLabel != null)) {
                    this.m_powerLabel.text = global::haxe.lang.Runtime.concat(string.Empty, global::haxe.lang.Runtime.toString(((object) (this.m_unitCom.power) )));
                }
                
                int rank = ((int) (((int) (advCom.getRank()) )) );
                if ((this.m_rarityText != null)) {
                    // The rarity text is a locale key resolved through translate. Its colour comes
                    // from the same rarity value through UnitUtils.
                    this.m_rarityText.text = ((string) (utils.LocaleUtils.translate(Locale.getRarityText(this.m_itemCom.rarity), null)) );
                    this.m_rarityText.color = ((UnityEngine.Color) (utils.UnitUtils.getRarityColor(this.m_itemCom.rarity)) );
                }
                
                {
                    UnitDetailMode __temp_stmt1433 = default(UnitDetailMode);
                    __temp_stmt1433 = ((UnitDetailMode) (this.m_mode) );
                    // Only the visible list is refreshed here. The hidden one keeps what it last
                    // showed until its tab is chosen, which calls update again in the new mode.
                    switch (__temp_stmt1433) {
                        case global::ngui.unit.UnitDetailMode.Perks:
                        {
                            Result err = ((Result) (this.m_unitPerkList.update(this.m_unit)) );
                            {
                                global::model.Result __temp_stmtVar244 = ((global::model.Result) (err) );
                                switch (__temp_stmtVar244.index) {
                                    case 0:
                                    {
                                        string error = ((string) (((string) (global::haxe.lang.Runtime.toString(__temp_stmtVar244.@params[0])) )) );
                                        return global::model.Result.Error(error);
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        break;
                                    }
                                    
                                    
                                }
                                
                            }
                            
                            break;
                        }
                        
                        
                        case global::ngui.unit.UnitDetailMode.Stats:
                        {
                            Result err1 = ((Result) (this.m_unitStatList.update(this.m_unit)) );
                            {
                                global::model.Result __temp_stmtVar245 = ((global::model.Result) (err1) );
                                switch (__temp_stmtVar245.index) {
                                    case 0:
                                    {
                                        string error1 = ((string) (((string) (global::haxe.lang.Runtime.toString(__temp_stmtVar245.@params[0])) )) );
                                        return global::model.Result.Error(error1);
                                    }
                                    
                                    
                                    case 1:
                                    {
                                        break;
                                    }
                                    
                                    
                                }
                                
                            }
                            
                            break;
                        }
                        
                        
                    }
                    
                }
                
                // Name, description and the three tips are locale keys translated on every call.
                // The description and tip labels are looked up by path each time rather than
                // cached in fields.
                this.m_nameLabel.text = ((string) (utils.LocaleUtils.translate(this.m_itemCom.name, null)) );
                global::UILabel desc = ((global::UILabel) (((global::UILabel) (utils.UnityUtils.findComponent<object>(this.m_detailGroup, "descriptionField", typeof(global::UILabel))) )) );
                desc.text = ((string) (utils.LocaleUtils.translate(this.m_itemCom.description, null)) );
                global::UILabel tip1Text = ((global::UILabel) (((global::UILabel) (utils.UnityUtils.findComponent<object>(this.m_detailGroup, "bulletpoint1Group/descriptionField", typeof(global::UILabel))) )) );
                tip1Text.text = ((string) (utils.LocaleUtils.translate(this.m_unitCom.tip1, null)) );
                global::UILabel tip2Text = ((global::UILabel) (((global::UILabel) (utils.UnityUtils.findComponent<object>(this.m_detailGroup, "bulletpoint2Group/descriptionField", typeof(global::UILabel))) )) );
                tip2Text.text = ((string) (utils.LocaleUtils.translate(this.m_unitCom.tip2, null)) );
                global::UILabel tip3Text = ((global::UILabel) (((global::UILabel) (utils.UnityUtils.findComponent<object>(this.m_detailGroup, "bulletpoint3Group/descriptionField", typeof(global::UILabel))) )) );
                tip3Text.text = ((string) (utils.LocaleUtils.translate(this.m_unitCom.tip3, null)) );
                // The icon load starts last, after every text field has been written.
                this.startLoadingCharacterIcon();
                return global::model.Nothing.Success;
            }
            
        }

        /// <summary>
        /// Disposes the icon domain and drops the item reference. update and
        /// startLoadingCharacterIcon both use these, so this belongs at the end of the panel's
        /// life.
        /// </summary>
        public void onDestroy() {
            unchecked {
                this.m_iconDomain.dispose();
                this.m_iconDomain = null;
                this.m_itemCom = null;
            }
            
        }

        /// <summary>
        /// Hides the texture, shows the spinner and requests
        /// UI/Layouts/characters/&lt;icon&gt;_full as a Texture2D; for example, icon knight gives
        /// UI/Layouts/characters/knight_full. The callback is a counting wrapper around the handler
        /// that applies the image.
        /// </summary>
        public void startLoadingCharacterIcon() {
            unchecked {
                global::ngui.unit.UnitDetail _gthis = this;
                // The clear runs before the in-flight counter is raised and the request is made
                // below.
                this.m_iconDomain.clear(default(global::haxe.lang.Null<bool>));
                // Captures the item as it is at request time. The handler compares this with
                // m_itemCom when the texture arrives to decide whether it is still wanted.
                model.component.item.ItemComponent itemCom = ((model.component.item.ItemComponent) (this.m_itemCom) );
                ((Component) (_gthis.m_detailTex) ).gameObject.SetActive(false);
                if ((_gthis.m_loadingWheel != null)) {
                    _gthis.m_loadingWheel.SetActive(true);
                }
                
                global::utils.ResourceDomain requestDomain = ((global::utils.ResourceDomain) (_gthis.m_iconDomain) );
                string asset = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("UI/Layouts/characters/", _gthis.m_itemCom.icon), "_full");
                // The handler receives the captured item and this panel. The wrapper built below
                // receives the asset path and domain it needs for the counter.
                Function callback = ((Function) (new global::ngui.unit.UnitDetail_startLoadingCharacterIcon_183__Fun_0(itemCom, _gthis)) );
                int loadingCount = 0;
                // In-flight count per asset path in the domain, where an absent key counts as 0. A
                // first request stores 1 and an overlapping second one stores 2; the wrapper
                // callback lowers it again.
                if (requestDomain.m_loadingResources.exists(asset)) {
                    loadingCount = requestDomain.m_loadingResources.@get(asset).value;
                }
                
                requestDomain.m_loadingResources.@set(asset, loadingCount + 1);
                // The count is recorded before the request, so even a callback that runs during
                // getResource_ finds the entry it decrements.
                requestDomain.getResource_<object>(asset, typeof(UnityEngine.Texture2D), null, new global::ngui.unit.UnitDetail_startLoadingCharacterIcon_183__Fun(asset, requestDomain, callback));
            }
            
        }

        /// <summary>
        /// Runtime field write keyed by hash. m_mode arrives boxed as an int and is cast to the
        /// enum, and unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 274219957:
                    {
                        this.m_mode = ((UnitDetailMode) ((int) (value) ));
                        return value;
                    }
                    
                    
                    case 1360003426:
                    {
                        this.m_unitPerkList = ((global::ngui.unit.UnitPerkList) (value) );
                        return value;
                    }
                    
                    
                    case 1324573512:
                    {
                        this.m_unitStatList = ((global::ngui.unit.UnitStatList) (value) );
                        return value;
                    }
                    
                    
                    case 1809774981:
                    {
                        this.m_perksButton = ((global::ngui.Button) (value) );
                        return value;
                    }
                    
                    
                    case 865422175:
                    {
                        this.m_statsButton = ((global::ngui.Button) (value) );
                        return value;
                    }
                    
                    
                    case 92661457:
                    {
                        this.m_loadingWheel = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 2025713884:
                    {
                        this.m_detailGroup = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 2118318465:
                    {
                        this.m_powerLabel = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 903373195:
                    {
                        this.m_levelIcon = ((global::UISprite) (value) );
                        return value;
                    }
                    
                    
                    case 542401442:
                    {
                        this.m_levelLabel = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 599392791:
                    {
                        this.m_nameLabel = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 723988554:
                    {
                        this.m_rarityText = ((global::UILabel) (value) );
                        return value;
                    }
                    
                    
                    case 244845124:
                    {
                        this.m_detailTex = ((global::UITexture) (value) );
                        return value;
                    }
                    
                    
                    case 1344268143:
                    {
                        this.m_iconDomain = ((global::utils.ResourceDomain) (value) );
                        return value;
                    }
                    
                    
                    case 218947627:
                    {
                        this.m_rootGroup = ((global::UnityEngine.GameObject) (value) );
                        return value;
                    }
                    
                    
                    case 1225123595:
                    {
                        this.m_unitCom = ((global::model.component.unit.UnitComponent) (value) );
                        return value;
                    }
                    
                    
                    case 1777184732:
                    {
                        this.m_itemCom = ((global::model.component.item.ItemComponent) (value) );
                        return value;
                    }
                    
                    
                    case 362887894:
                    {
                        this.m_unit = ((global::model.entity.ModelEntity) (value) );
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
        /// Runtime field read keyed by hash. Method hashes return a Closure bound to this instance,
        /// field hashes return the stored value, and anything else goes to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1617869096:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("startLoadingCharacterIcon"), 1617869096);
                    }
                    
                    
                    case 2083579291:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("onDestroy"), 2083579291);
                    }
                    
                    
                    case 117802505:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505);
                    }
                    
                    
                    case 321784646:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setUnit"), 321784646);
                    }
                    
                    
                    case 445418650:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setMode_"), 445418650);
                    }
                    
                    
                    case 233116709:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setMode"), 233116709);
                    }
                    
                    
                    case 1318312067:
                    {
                        return new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("setShowing"), 1318312067);
                    }
                    
                    
                    case 274219957:
                    {
                        return this.m_mode;
                    }
                    
                    
                    case 1360003426:
                    {
                        return ((global::ngui.unit.UnitPerkList) (this.m_unitPerkList) );
                    }
                    
                    
                    case 1324573512:
                    {
                        return ((global::ngui.unit.UnitStatList) (this.m_unitStatList) );
                    }
                    
                    
                    case 1809774981:
                    {
                        return ((global::ngui.Button) (this.m_perksButton) );
                    }
                    
                    
                    case 865422175:
                    {
                        return ((global::ngui.Button) (this.m_statsButton) );
                    }
                    
                    
                    case 92661457:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_loadingWheel) );
                    }
                    
                    
                    case 2025713884:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_detailGroup) );
                    }
                    
                    
                    case 2118318465:
                    {
                        return ((global::UILabel) (this.m_powerLabel) );
                    }
                    
                    
                    case 903373195:
                    {
                        return ((global::UISprite) (this.m_levelIcon) );
                    }
                    
                    
                    case 542401442:
                    {
                        return ((global::UILabel) (this.m_levelLabel) );
                    }
                    
                    
                    case 599392791:
                    {
                        return ((global::UILabel) (this.m_nameLabel) );
                    }
                    
                    
                    case 723988554:
                    {
                        return ((global::UILabel) (this.m_rarityText) );
                    }
                    
                    
                    case 244845124:
                    {
                        return ((global::UITexture) (this.m_detailTex) );
                    }
                    
                    
                    case 1344268143:
                    {
                        return ((global::utils.ResourceDomain) (this.m_iconDomain) );
                    }
                    
                    
                    case 218947627:
                    {
                        return ((global::UnityEngine.GameObject) (this.m_rootGroup) );
                    }
                    
                    
                    case 1225123595:
                    {
                        return ((global::model.component.unit.UnitComponent) (this.m_unitCom) );
                    }
                    
                    
                    case 1777184732:
                    {
                        return ((global::model.component.item.ItemComponent) (this.m_itemCom) );
                    }
                    
                    
                    case 362887894:
                    {
                        return ((global::model.entity.ModelEntity) (this.m_unit) );
                    }
                    
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
            
        }

        /// <summary>
        /// Dynamic call by hash. The void methods break out and return null, the Result methods
        /// return their Result, and mode arguments are unboxed from int.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 1617869096:
                    {
                        this.startLoadingCharacterIcon();
                        break;
                    }
                    
                    
                    case 2083579291:
                    {
                        this.onDestroy();
                        break;
                    }
                    
                    
                    case 117802505:
                    {
                        return ((Result) (this.update()) );
                    }
                    
                    
                    case 321784646:
                    {
                        return ((Result) (this.setUnit(((ModelEntity) (((ModelEntity) (dynargs[0])) )))) );
                    }
                    
                    
                    case 445418650:
                    {
                        return ((Result) (this.setMode_(((UnitDetailMode) ((int) (dynargs[0]))))) );
                    }
                    
                    
                    case 233116709:
                    {
                        return ((Result) (this.setMode(((UnitDetailMode) ((int) (dynargs[0]))))) );
                    }
                    
                    
                    case 1318312067:
                    {
                        this.setShowing(global::haxe.lang.Runtime.toBool(dynargs[0]));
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
        /// Appends this class's field names, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            unchecked {
                baseArr.push("m_mode");
                baseArr.push("m_unitPerkList");
                baseArr.push("m_unitStatList");
                baseArr.push("m_perksButton");
                baseArr.push("m_statsButton");
                baseArr.push("m_loadingWheel");
                baseArr.push("m_detailGroup");
                baseArr.push("m_powerLabel");
                baseArr.push("m_levelIcon");
                baseArr.push("m_levelLabel");
                baseArr.push("m_nameLabel");
                baseArr.push("m_rarityText");
                baseArr.push("m_detailTex");
                baseArr.push("m_iconDomain");
                baseArr.push("m_rootGroup");
                baseArr.push("m_unitCom");
                baseArr.push("m_itemCom");
                baseArr.push("m_unit");
                {
                    base.__hx_getFields(baseArr);
                }
                
            }
            
        }

    }
}

namespace ngui.unit {
    /// <summary>
    /// Final handler for the character texture. On success it shows the texture and hides the
    /// spinner, but only if itemCom is still the panel's current item. On failure it logs a warning
    /// tagged with method, class and file.
    /// </summary>
    public class UnitDetail_startLoadingCharacterIcon_183__Fun_0 : Function {
        public ItemComponent itemCom;
        public global::ngui.unit.UnitDetail _g;
        public UnitDetail_startLoadingCharacterIcon_183__Fun_0(global::model.component.item.ItemComponent itemCom, global::ngui.unit.UnitDetail _g) : base(1, 0) {
            this.itemCom = ((global::model.component.item.ItemComponent) (itemCom) );
            this._g = ((global::ngui.unit.UnitDetail) (_g) );
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The runtime passes the argument either boxed in __fn_dyn1 or, when that is
            // undefined, in __fn_float1. Either way it is cast to Result.
            global::model.Result result = ((global::model.Result) (((( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1)) ))) );
            {
                global::model.Result __temp_stmtVar1463 = ((global::model.Result) (result) );
                switch (__temp_stmtVar1463.index) {
                    case 1:
                    {
                        global::UnityEngine.Texture2D image = ((global::UnityEngine.Texture2D) (((global::UnityEngine.Texture2D) (__temp_stmtVar1463.@params[0])) ) );
                        // The reference comparison drops a texture that arrives after setUnit has
                        // moved to another item, so a slow load cannot overwrite the newer unit's
                        // picture.
                        if (object.ReferenceEquals(this.itemCom, this._g.m_itemCom)) {
                            ((Component) (this._g.m_detailTex) ).gameObject.SetActive(true);
                            if ((this._g.m_loadingWheel != null)) {
                                this._g.m_loadingWheel.SetActive(false);
                            }
                            
                            ((UIWidget) (this._g.m_detailTex) ).mainTexture = ((global::UnityEngine.Texture) (image) );
                        }
                        
                        break;
                    }
                    
                    
                    case 0:
                    {
                        string error = ((string) (((string) (global::haxe.lang.Runtime.toString(__temp_stmtVar1463.@params[0])) )) );
                        string msg = ((string) (global::haxe.lang.Runtime.concat("Error getting character icon: ", error)) );
                        // On failure only a warning is logged. The spinner stays visible and the
                        // texture stays hidden.
                        global::logging.Logging.getLogger(default(string)).log(global::logging.Level.WARNING, msg, ((object) (null) ), new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"startLoadingCharacterIcon", "ngui.unit.UnitDetail", "UnitDetail.hx"}, new int[]{1981972957}, new double[]{((double) (195) )}));
                        break;
                    }
                    
                    
                }
                
            }
            
            return null;
        }

    }
}

namespace ngui.unit {
    /// <summary>
    /// Wraps the caller's callback to keep the domain's in-flight count for id in step. It lowers
    /// or removes that entry, then forwards the Result unchanged.
    /// </summary>
    public class UnitDetail_startLoadingCharacterIcon_183__Fun : Function {
        public string id;
        public global::utils.ResourceDomain _g1;
        public Function __return;
        public UnitDetail_startLoadingCharacterIcon_183__Fun(string id, global::utils.ResourceDomain _g1, global::haxe.lang.Function __return) : base(1, 0) {
            this.id = id;
            this._g1 = ((global::utils.ResourceDomain) (_g1) );
            this.__return = ((global::haxe.lang.Function) (__return) );
        }

        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::model.Result result = ((global::model.Result) (((( __fn_dyn1 == global::haxe.lang.Runtime.undefined )) ? (((global::model.Result) (((object) (__fn_float1) )) )) : (((global::model.Result) (__fn_dyn1)) ))) );
            global::model.Result callbackResult = ((global::model.Result) (result) );
            // If no entry exists for id, the count is left alone and only the forwarded callback
            // runs.
            if (this._g1.m_loadingResources.exists(this.id)) {
                global::haxe.lang.Null<int> loadingCount = this._g1.m_loadingResources.@get(this.id);
                // For example, a count of 2 becomes 1, while a count of 1 removes the key so a
                // finished asset leaves no entry behind.
                if (loadingCount.value > 1) {
                    this._g1.m_loadingResources.@set(this.id, loadingCount.value - 1);
                }
                else {
                    this._g1.m_loadingResources.@remove(this.id);
                }
                
            }
            
            // The Result is forwarded after the count update, so the handler sees the domain
            // without this request counted.
            this.__return.__hx_invoke1_o(default(double), ((object) (((global::model.Result) (((global::model.Result) (callbackResult))) )) ));
            return null;
        }

    }
}

namespace ngui.unit {
    /// <summary>
    /// Stats tab handler: invokes the stored setMode closure with Stats and returns its Result.
    /// </summary>
    public class UnitDetail___hx_ctor_ngui_unit_UnitDetail_70__Fun : Function {
        public Function f;
        public UnitDetail___hx_ctor_ngui_unit_UnitDetail_70__Fun(global::haxe.lang.Function f) : base(0, 0) {
            this.f = ((global::haxe.lang.Function) (f) );
        }

        public override object __hx_invoke0_o() {
            return ((global::model.Result) (((global::model.Result) (((global::model.Result) (((global::model.Result) (this.f.__hx_invoke1_o(0.0, ((object) (((global::ngui.unit.UnitDetailMode) (global::ngui.unit.UnitDetailMode.Stats) )) )) ))) )) ))) ;
        }

    }
}

namespace ngui.unit {
    /// <summary>
    /// Perks tab handler: does the same as the Stats handler but passes Perks.
    /// </summary>
    public class UnitDetail___hx_ctor_ngui_unit_UnitDetail_72__Fun : Function {
        public Function f1;
        public UnitDetail___hx_ctor_ngui_unit_UnitDetail_72__Fun(global::haxe.lang.Function f1) : base(0, 0) {
            this.f1 = ((global::haxe.lang.Function) (f1) );
        }

        public override object __hx_invoke0_o() {
            return ((global::model.Result) (((global::model.Result) (((global::model.Result) (((global::model.Result) (this.f1.__hx_invoke1_o(0.0, ((object) (((global::ngui.unit.UnitDetailMode) (global::ngui.unit.UnitDetailMode.Perks) )) )) ))) )) ))) ;
        }

    }
}
