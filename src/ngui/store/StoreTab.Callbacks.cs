/*
 * These callback objects drive the store tab's asynchronous loading: each stores what it needs in
 * public fields and, when invoked, unpacks a model.Result by its index, treating 0 as an error
 * string and 1 as a success payload. Error strings are wrapped again with Result.Error and handed
 * to a continuation function, so failures travel up the chain unchanged. The onLoaded callback
 * takes the loaded atlas and sets up the StoreTab by writing slotAtlas, m_packJewel and
 * m_inventoryButton, then runs the bank, card, pack and lapse-flag steps in a fixed order. The two
 * load-count callbacks lower a pending-load counter in a ResourceDomain before passing the result
 * on. The texture and inventory callbacks act only while the StoreTab is not destroyed and its
 * gameObject is not null.
 */
using System;
using UnityEngine;

namespace ngui.store
{
    /// <summary>
    /// Callback that receives the atlas load Result and then sets up the StoreTab step by step; the
    /// outcome is reported through __return, not through the return value.
    /// </summary>
    public class StoreTab_onLoaded_122__Fun : haxe.lang.Function
    {
        #line default
        /// <summary>
        /// StoreTab that this callback configures; its slotAtlas, m_packJewel and m_inventoryButton
        /// fields are written here, and its mode is read for each group.
        /// </summary>
        public  ngui.store.StoreTab _g1;
        
        /// <summary>
        /// Continuation that receives Result.Error with the first failing step's message, or
        /// model.Nothing.Success once every step has passed.
        /// </summary>
        public  haxe.lang.Function __return;
        
        public  StoreTab_onLoaded_122__Fun(ngui.store.StoreTab _g1, haxe.lang.Function __return) : base(1, 0)
        {
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        #line 122 "ngui/store/StoreTab.hx"
        /// <summary>
        /// Takes one argument through the runtime's two-slot convention, with a number slot and an
        /// object slot, and always returns null.
        /// </summary>
        public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            // When the object slot holds Runtime.undefined, the argument came through the number
            // slot, so that value is boxed and cast instead; otherwise the object slot holds the
            // Result.
            model.Result result = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
            model.Result __temp_obj3 = ((model.Result) (result) );
            #line 123 "ngui/store/StoreTab.hx"
            // Index 0 carries an error message and index 1 carries the UIAtlas; any other index
            // matches no case, so the method returns without calling __return.
            switch (__temp_obj3.index)
            {
                case 0:
                {
                    string data = haxe.lang.Runtime.toString(__temp_obj3.@params[0]);
                    #line 123 "ngui/store/StoreTab.hx"
                    // The message is read as a string and wrapped in a new Error Result, so the
                    // caller sees the same text the atlas load reported.
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(data));
                    break;
                }
                
                
                case 1:
                {
                    UIAtlas atlas = ((UIAtlas) (__temp_obj3.@params[0]) );
                    #line 123 "ngui/store/StoreTab.hx"
                    {
                        #line 124 "ngui/store/StoreTab.hx"
                        // The atlas is stored on the StoreTab before anything else so that later
                        // setup code, and any code that runs after this callback, can use it.
                        this._g1.slotAtlas = atlas;
                        #line 125 "ngui/store/StoreTab.hx"
                        {
                            #line 145 "ngui/store/StoreTab.hx"
                            int index = 0;
                            #line 145 "ngui/store/StoreTab.hx"
                            // Each of the three groups gets the same close button, visibility and
                            // title treatment; for example, the first pass looks up
                            // "currency3Group/window" under the StoreTab's own gameObject.
                            haxe.root.Array<object> groupNames = new haxe.root.Array<object>(new object[]{"currency3Group", "currency5Group", "guildGroup"});
                            #line 145 "ngui/store/StoreTab.hx"
                            while (( index < groupNames.length ))
                            {
                                string name = haxe.lang.Runtime.toString(groupNames[index]);
                                #line 145 "ngui/store/StoreTab.hx"
                                // The index is advanced before the body runs, so the loop still
                                // moves on normally even though the body has no continue
                                // statement.
                                index++;
                                #line 146 "ngui/store/StoreTab.hx"
                                // The leading empty-string concat turns the name into a string
                                // before "/window" is added, giving the path of the group's window
                                // object.
                                UnityEngine.GameObject group = utils.UnityUtils.findGameObject(this._g1.gameObject, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("", name), "/window"));
                                #line 147 "ngui/store/StoreTab.hx"
                                haxe.lang.Function closeFunction = default(haxe.lang.Function);
                                #line 148 "ngui/store/StoreTab.hx"
                                {
                                    #line 149 "ngui/store/StoreTab.hx"
                                    StoreMode mode = this._g1.mode;
                                    #line 150 "ngui/store/StoreTab.hx"
                                    // Mode index 1 and any unlisted index bind onClose, while
                                    // indices 2 and 3 bind onCloseAndOpenGuild; each closure
                                    // refers to a named method on the StoreTab.
                                    switch (mode.index)
                                    {
                                        case 1:
                                        {
                                            #line 151 "ngui/store/StoreTab.hx"
                                            closeFunction = ((haxe.lang.Function) (new haxe.lang.Closure(this._g1, "onClose", 1587590681)) );
                                            #line 149 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                        #line 152 "ngui/store/StoreTab.hx"
                                        case 2:
                                        case 3:
                                        {
                                            #line 154 "ngui/store/StoreTab.hx"
                                            closeFunction = ((haxe.lang.Function) (new haxe.lang.Closure(this._g1, "onCloseAndOpenGuild", 1456326507)) );
                                            #line 149 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                        default:
                                        {
                                            #line 155 "ngui/store/StoreTab.hx"
                                            closeFunction = ((haxe.lang.Function) (new haxe.lang.Closure(this._g1, "onClose", 1587590681)) );
                                            #line 149 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                #line 156 "ngui/store/StoreTab.hx"
                                // The close button is created under the group's window from the
                                // child "btnClose", using the handler chosen above and the default
                                // toggle type.
                                Button closeButton = new Button(group, "btnClose", closeFunction, default(ButtonToggleType));
                                #line 157 "ngui/store/StoreTab.hx"
                                {
                                    #line 158 "ngui/store/StoreTab.hx"
                                    bool show = false;
                                    #line 159 "ngui/store/StoreTab.hx"
                                    StoreMode mode = this._g1.mode;
                                    #line 160 "ngui/store/StoreTab.hx"
                                    // The button is hidden for mode index 0 and shown for indices
                                    // 1 to 3; any other index leaves show at false, so the button
                                    // is hidden. Mode 0 therefore still gets an onClose handler,
                                    // but the button is not visible.
                                    switch (mode.index)
                                    {
                                        case 0:
                                        {
                                            #line 161 "ngui/store/StoreTab.hx"
                                            show = false;
                                            #line 158 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                        #line 162 "ngui/store/StoreTab.hx"
                                        case 1:
                                        case 2:
                                        case 3:
                                        {
                                            #line 164 "ngui/store/StoreTab.hx"
                                            show = true;
                                            #line 158 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                    }
                                    
                                    #line 157 "ngui/store/StoreTab.hx"
                                    closeButton.setShowing(show);
                                }
                                #line 165 "ngui/store/StoreTab.hx"
                                int titleID = 0;
                                #line 166 "ngui/store/StoreTab.hx"
                                {
                                    #line 167 "ngui/store/StoreTab.hx"
                                    StoreMode mode = this._g1.mode;
                                    #line 168 "ngui/store/StoreTab.hx"
                                    // Indices 0 and 1 use the plain store title, 2 uses the guild
                                    // bars title and 3 uses the guild title; any other index
                                    // leaves titleID at 0, and 0 is what gets translated. Since
                                    // mode does not change inside the loop, all three groups end
                                    // up with the same title.
                                    switch (mode.index)
                                    {
                                        case 0:
                                        case 1:
                                        {
                                            #line 169 "ngui/store/StoreTab.hx"
                                            // getLocaleTemplate is called again for each group,
                                            // but after the first successful lookup it returns the
                                            // cached component.
                                            titleID = getLocaleTemplate().store_title;
                                            #line 167 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                        #line 170 "ngui/store/StoreTab.hx"
                                        case 2:
                                        {
                                            #line 171 "ngui/store/StoreTab.hx"
                                            titleID = getLocaleTemplate().store_title_guild_bars;
                                            #line 167 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                        #line 172 "ngui/store/StoreTab.hx"
                                        case 3:
                                        {
                                            #line 173 "ngui/store/StoreTab.hx"
                                            titleID = getLocaleTemplate().store_title_guild;
                                            #line 167 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                    }
                                    
                                }
                                #line 174 "ngui/store/StoreTab.hx"
                                {
                                    #line 174 "ngui/store/StoreTab.hx"
                                    UILabel titleField = utils.UnityUtils.findComponent<UILabel>(group, "titleField", typeof(UILabel));
                                    #line 175 "ngui/store/StoreTab.hx"
                                    // The title label is the "titleField" child of the group's
                                    // window, and it is translated with no substitution arguments.
                                    titleField.text = utils.LocaleUtils.translate(titleID, null);
                                }
                            }
                            
                        }
                        #line 178 "ngui/store/StoreTab.hx"
                        {
                            #line 178 "ngui/store/StoreTab.hx"
                            // The guild description is set once, outside the loop and without
                            // checking mode, so guildGroup always gets it whichever mode is
                            // active.
                            int descriptionID = getLocaleTemplate().store_guild_description;
                            #line 179 "ngui/store/StoreTab.hx"
                            {
                                #line 179 "ngui/store/StoreTab.hx"
                                UILabel descriptionField = utils.UnityUtils.findComponent<UILabel>(this._g1.gameObject, "guildGroup/descriptionField", typeof(UILabel));
                                #line 180 "ngui/store/StoreTab.hx"
                                descriptionField.text = utils.LocaleUtils.translate(descriptionID, null);
                            }
                        }
                        #line 184 "ngui/store/StoreTab.hx"
                        // The jewel notification is created from the pack store's inventory
                        // notification object; the steps that follow run only if it succeeds,
                        // which gives a strict jewel, bank, cards, packs, flag order.
                        model.Result jewelResult = JewelNotification.create(utils.UnityUtils.findGameObject(this._g1.gameObject, "packStoreGroup/inventoryGroup/notification"));
                        #line 184 "ngui/store/StoreTab.hx"
                        model.Result __temp_obj4 = ((model.Result) (jewelResult) );
                        #line 185 "ngui/store/StoreTab.hx"
                        switch (__temp_obj4.index)
                        {
                            case 0:
                            {
                                string error = haxe.lang.Runtime.toString(__temp_obj4.@params[0]);
                                #line 185 "ngui/store/StoreTab.hx"
                                // An error here stops the chain: the inventory button, bank, cards
                                // and packs are not touched, and __return is called just once,
                                // with this message.
                                this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                                break;
                            }
                            
                            
                            case 1:
                            {
                                JewelNotification notification = ((JewelNotification) (__temp_obj4.@params[0]) );
                                #line 185 "ngui/store/StoreTab.hx"
                                {
                                    #line 186 "ngui/store/StoreTab.hx"
                                    // The notification is stored before the inventory button is
                                    // created, so both exist on the StoreTab before the update
                                    // steps below run.
                                    this._g1.m_packJewel = notification;
                                    #line 187 "ngui/store/StoreTab.hx"
                                    // The inventory button calls the StoreTab's goToInventory
                                    // method, and its label comes from the locale template's
                                    // store_inventory_button entry.
                                    this._g1.m_inventoryButton = new Button(this._g1.gameObject, "packStoreGroup/inventoryGroup/btnInventory", new haxe.lang.Closure(this._g1, "goToInventory", 641828953), default(ButtonToggleType));
                                    #line 188 "ngui/store/StoreTab.hx"
                                    this._g1.m_inventoryButton.setLabel(getLocaleTemplate().store_inventory_button, null);
                                    #line 189 "ngui/store/StoreTab.hx"
                                    // updateBank, updateStoreCards and updatePacks run in this
                                    // order, and only their index is checked; success payloads are
                                    // ignored, and the first error goes to __return while the rest
                                    // are skipped.
                                    model.Result bankResult = this._g1.updateBank();
                                    #line 189 "ngui/store/StoreTab.hx"
                                    model.Result __temp_obj5 = ((model.Result) (bankResult) );
                                    #line 190 "ngui/store/StoreTab.hx"
                                    switch (__temp_obj5.index)
                                    {
                                        case 0:
                                        {
                                            string error = haxe.lang.Runtime.toString(__temp_obj5.@params[0]);
                                            #line 190 "ngui/store/StoreTab.hx"
                                            this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            #line 190 "ngui/store/StoreTab.hx"
                                            {
                                                #line 191 "ngui/store/StoreTab.hx"
                                                model.Result cardsResult = this._g1.updateStoreCards();
                                                #line 191 "ngui/store/StoreTab.hx"
                                                model.Result __temp_obj6 = ((model.Result) (cardsResult) );
                                                #line 192 "ngui/store/StoreTab.hx"
                                                switch (__temp_obj6.index)
                                                {
                                                    case 0:
                                                    {
                                                        string error = haxe.lang.Runtime.toString(__temp_obj6.@params[0]);
                                                        #line 192 "ngui/store/StoreTab.hx"
                                                        this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                                                        break;
                                                    }
                                                    
                                                    
                                                    case 1:
                                                    {
                                                        #line 192 "ngui/store/StoreTab.hx"
                                                        {
                                                            #line 193 "ngui/store/StoreTab.hx"
                                                            model.Result packsResult = this._g1.updatePacks();
                                                            #line 193 "ngui/store/StoreTab.hx"
                                                            model.Result __temp_obj7 = ((model.Result) (packsResult) );
                                                            #line 194 "ngui/store/StoreTab.hx"
                                                            switch (__temp_obj7.index)
                                                            {
                                                                case 0:
                                                                {
                                                                    string error = haxe.lang.Runtime.toString(__temp_obj7.@params[0]);
                                                                    #line 194 "ngui/store/StoreTab.hx"
                                                                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                                                                    break;
                                                                }
                                                                
                                                                
                                                                case 1:
                                                                {
                                                                    #line 194 "ngui/store/StoreTab.hx"
                                                                    {
                                                                        #line 195 "ngui/store/StoreTab.hx"
                                                                        bool awardLapsePack = false;
                                                                        #line 196 "ngui/store/StoreTab.hx"
                                                                        {
                                                                            #line 196 "ngui/store/StoreTab.hx"
                                                                            // The PlayerSystem singleton is created lazily the
                                                                            // first time it is needed, and again at the setFlag
                                                                            // step if it is still null there.
                                                                            if (model.system.PlayerSystem.m_instance == null)
                                                                            {
                                                                                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                                                                            }
                                                                            model.system.PlayerSystem playerSystem = model.system.PlayerSystem.m_instance;
                                                                            #line 197 "ngui/store/StoreTab.hx"
                                                                            // The "earnedLapseReward" flag comes back as a
                                                                            // Result; if reading it fails, the error is passed
                                                                            // on and success is never reported.
                                                                            model.Result flagResult = playerSystem.getFlag("earnedLapseReward");
                                                                            #line 197 "ngui/store/StoreTab.hx"
                                                                            model.Result __temp_obj8 = ((model.Result) (flagResult) );
                                                                            #line 198 "ngui/store/StoreTab.hx"
                                                                            switch (__temp_obj8.index)
                                                                            {
                                                                                case 0:
                                                                                {
                                                                                    string error = haxe.lang.Runtime.toString(__temp_obj8.@params[0]);
                                                                                    #line 198 "ngui/store/StoreTab.hx"
                                                                                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                                                                                    break;
                                                                                }
                                                                                
                                                                                
                                                                                case 1:
                                                                                {
                                                                                    // The success payload goes through Runtime.toBool,
                                                                                    // so the branch below depends on that conversion of
                                                                                    // whatever value the flag holds.
                                                                                    bool data1 = haxe.lang.Runtime.toBool(__temp_obj8.@params[0]);
                                                                                    #line 198 "ngui/store/StoreTab.hx"
                                                                                    awardLapsePack = data1;
                                                                                    #line 199 "ngui/store/StoreTab.hx"
                                                                                    // When the flag is true it is cleared before success
                                                                                    // is reported, so a pending lapse reward is consumed
                                                                                    // only once across loads; when it is false, success
                                                                                    // is reported right away.
                                                                                    if (awardLapsePack)
                                                                                    {
                                                                                        #line 200 "ngui/store/StoreTab.hx"
                                                                                        {
                                                                                            #line 200 "ngui/store/StoreTab.hx"
                                                                                            if (model.system.PlayerSystem.m_instance == null)
                                                                                            {
                                                                                                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                                                                                            }
                                                                                            model.system.PlayerSystem playerSystem1 = model.system.PlayerSystem.m_instance;
                                                                                            #line 201 "ngui/store/StoreTab.hx"
                                                                                            // The flag is written back as false; if the write
                                                                                            // fails, its error is reported in place of success.
                                                                                            model.Result setFlagResult = playerSystem1.setFlag("earnedLapseReward", false);
                                                                                            #line 201 "ngui/store/StoreTab.hx"
                                                                                            model.Result __temp_obj9 = ((model.Result) (setFlagResult) );
                                                                                            #line 202 "ngui/store/StoreTab.hx"
                                                                                            switch (__temp_obj9.index)
                                                                                            {
                                                                                                case 0:
                                                                                                {
                                                                                                    string error = haxe.lang.Runtime.toString(__temp_obj9.@params[0]);
                                                                                                    #line 202 "ngui/store/StoreTab.hx"
                                                                                                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                                                                                                    break;
                                                                                                }
                                                                                                
                                                                                                
                                                                                                case 1:
                                                                                                {
                                                                                                    #line 202 "ngui/store/StoreTab.hx"
                                                                                                    {
                                                                                                        #line 204 "ngui/store/StoreTab.hx"
                                                                                                        // Success is only reported after the flag has been
                                                                                                        // cleared.
                                                                                                        this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
                                                                                                    }
                                                                                                    
                                                                                                    #line 202 "ngui/store/StoreTab.hx"
                                                                                                    break;
                                                                                                }
                                                                                                
                                                                                                
                                                                                            }
                                                                                            
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        #line 206 "ngui/store/StoreTab.hx"
                                                                                        this.__return.__hx_invoke1_o(((double) (0) ), model.Nothing.Success);
                                                                                    }
                                                                                    
                                                                                    #line 198 "ngui/store/StoreTab.hx"
                                                                                    break;
                                                                                }
                                                                                
                                                                                
                                                                            }
                                                                            
                                                                        }
                                                                    }
                                                                    
                                                                    #line 194 "ngui/store/StoreTab.hx"
                                                                    break;
                                                                }
                                                                
                                                                
                                                            }
                                                            
                                                        }
                                                        
                                                        #line 192 "ngui/store/StoreTab.hx"
                                                        break;
                                                    }
                                                    
                                                    
                                                }
                                                
                                            }
                                            
                                            #line 190 "ngui/store/StoreTab.hx"
                                            break;
                                        }
                                        
                                        
                                    }
                                    
                                }
                                
                                #line 185 "ngui/store/StoreTab.hx"
                                break;
                            }
                            
                            
                        }
                        
                    }
                    
                    #line 123 "ngui/store/StoreTab.hx"
                    break;
                }
                
                
            }
            
            #line 207 "ngui/store/StoreTab.hx"
            // The return value is not used to carry results; every outcome is delivered through
            // __return.
            return null;
        }
        
        
        /// <summary>
        /// Looks up the locale component once and caches it in Locale.m_template. If the lookup
        /// gives any index other than 1, nothing is cached, null is returned, and the next call
        /// tries again.
        /// </summary>
        private static model.component.locale.LocaleComponent getLocaleTemplate()
        {
            if (Locale.m_template == null)
            {
                // The component is fetched as a singleton entity component under the key "locale",
                // with no extra argument.
                model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (localeResult.index)
                {
                    case 1:
                    {
                        Locale.m_template = ((model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                        break;
                    }
                    
                }
                
            }
            
            return Locale.m_template;
        }
        
    }
    
    
    /// <summary>
    /// Texture callback for one store card image: it puts the loaded Texture2D on the captured
    /// UITexture, or logs a warning that names cardPath.
    /// </summary>
    public class StoreTab_onLoadStoreItem_250__Fun_0 : haxe.lang.Function
    {
        #line default
        /// <summary>
        /// UITexture that receives the loaded texture; it is only changed while the owning StoreTab
        /// is still live.
        /// </summary>
        public  UITexture uiTexture;
        
        /// <summary>
        /// Card resource path; it is used here only in the warning message.
        /// </summary>
        public  string cardPath;
        
        /// <summary>
        /// StoreTab whose m_destroyed flag and gameObject decide whether the texture is applied.
        /// </summary>
        public  ngui.store.StoreTab _g;
        
        public  StoreTab_onLoadStoreItem_250__Fun_0(UITexture uiTexture, string cardPath, ngui.store.StoreTab _g) : base(1, 0)
        {
            this.uiTexture = uiTexture;
            this.cardPath = cardPath;
            this._g = _g;
        }
        
        
        #line 250 "ngui/store/StoreTab.hx"
        /// <summary>
        /// Like the other one-argument callbacks, it returns null and passes nothing onward; the
        /// texture is either applied or dropped.
        /// </summary>
        public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            model.Result texResult = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
            model.Result __temp_obj2 = ((model.Result) (texResult) );
            #line 250 "ngui/store/StoreTab.hx"
            switch (__temp_obj2.index)
            {
                case 1:
                {
                    UnityEngine.Texture2D tex = ((UnityEngine.Texture2D) (__temp_obj2.@params[0]) );
                    #line 250 "ngui/store/StoreTab.hx"
                    // The texture is applied only if the StoreTab has not been marked destroyed
                    // and its gameObject does not compare equal to null. Unity's equality operator
                    // also treats destroyed objects as null, so a tab that has already been torn
                    // down is skipped and the texture is dropped.
                    if ((( ! (this._g.m_destroyed) ) && ( ! (( this._g.gameObject == default(UnityEngine.GameObject) )) )))
                    {
                        #line 252 "ngui/store/StoreTab.hx"
                        {
                            #line 253 "ngui/store/StoreTab.hx"
                            this.uiTexture.mainTexture = tex;
                        }
                        
                    }
                    
                    break;
                }
                
                
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(__temp_obj2.@params[0]);
                    #line 256 "ngui/store/StoreTab.hx"
                    {
                        #line 257 "ngui/store/StoreTab.hx"
                        // The warning reads, for example, Error getting store card "path":
                        // message. The dynamic object passed with it carries the method name,
                        // class name, file name and line number 257.
                        global::logging.Logging.getLogger(null).log(global::logging.Level.WARNING, haxe.lang.Runtime.concat(haxe.lang.Runtime.concat(haxe.lang.Runtime.concat("Error getting store card \"", this.cardPath), "\": "), error), null, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"onLoadStoreItem", "ngui.store.StoreTab", "StoreTab.hx"}, new int[]{1981972957}, new double[]{257}));
                    }
                    
                    break;
                }
                
                
            }
            
            #line 259 "ngui/store/StoreTab.hx"
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Load-count callback for a store item: it decrements the pending count for id in the
    /// ResourceDomain, then passes the Result on unchanged.
    /// </summary>
    public class StoreTab_onLoadStoreItem_250__Fun : haxe.lang.Function
    {
        #line default
        /// <summary>
        /// Resource id that serves as the key into m_loadingResources.
        /// </summary>
        public  string id;
        
        /// <summary>
        /// ResourceDomain whose m_loadingResources map holds a pending-load count for each id.
        /// </summary>
        public  utils.ResourceDomain _g1;
        
        /// <summary>
        /// Continuation that receives the same Result this callback was given, whether it is a
        /// success or an error.
        /// </summary>
        public  haxe.lang.Function __return;
        
        public  StoreTab_onLoadStoreItem_250__Fun(string id, utils.ResourceDomain _g1, haxe.lang.Function __return) : base(1, 0)
        {
            this.id = id;
            this._g1 = _g1;
            this.__return = __return;
        }
        
        
        #line 241 "ngui/store/StoreTab.hx"
        public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            model.Result result = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
            // The Result is passed on as it is; the bookkeeping below does not look at whether the
            // load succeeded.
            model.Result _g = ((model.Result) (result) );
            #line 241 "ngui/store/StoreTab.hx"
            // If id is not in the map, no count is changed, but the Result is still passed on.
            if (this._g1.m_loadingResources.exists(this.id))
            {
                #line 244 "ngui/store/StoreTab.hx"
                haxe.lang.Null<int> loadCount = this._g1.m_loadingResources.get(this.id);
                #line 244 "ngui/store/StoreTab.hx"
                // A count above 1 is lowered by one, so 3 becomes 2. A count of 1 or less removes
                // the entry, so id stops counting as loading once its last pending load finishes.
                if (( loadCount.@value > 1 ))
                {
                    #line 246 "ngui/store/StoreTab.hx"
                    int loadCount1 = ( loadCount.@value - 1 );
                    #line 246 "ngui/store/StoreTab.hx"
                    this._g1.m_loadingResources.set(this.id, loadCount1);
                }
                else
                {
                    #line 248 "ngui/store/StoreTab.hx"
                    this._g1.m_loadingResources.remove(this.id);
                }
                
            }
            
            #line 260 "ngui/store/StoreTab.hx"
            // The count is updated before the continuation runs, so code reached through __return
            // already sees the lower pending count.
            this.__return.__hx_invoke1_o(((double) (0) ), _g);
            #line 261 "ngui/store/StoreTab.hx"
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Zero-argument callback used after the inventory step; it shows the StoreTab again only if
    /// the tab is still live.
    /// </summary>
    public class StoreTab_goToInventory_295__Fun : haxe.lang.Function
    {
        #line default
        /// <summary>
        /// StoreTab that is checked and shown again.
        /// </summary>
        public  ngui.store.StoreTab _g;
        
        public  StoreTab_goToInventory_295__Fun(ngui.store.StoreTab _g) : base(0, 0)
        {
            this._g = _g;
        }
        
        
        #line 295 "ngui/store/StoreTab.hx"
        public override   object __hx_invoke0_o()
        {
            #line 296 "ngui/store/StoreTab.hx"
            // Same liveness test as the texture callback: the tab must not be flagged destroyed,
            // and its gameObject must not compare equal to null.
            if ((( ! (this._g.m_destroyed) ) && ( ! (( this._g.gameObject == default(UnityEngine.GameObject) )) )))
            {
                #line 298 "ngui/store/StoreTab.hx"
                this._g.reshowAfterPopup();
            }
            
            #line 299 "ngui/store/StoreTab.hx"
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Atlas-object callback: it stores the loaded GameObject in a shared one-element array and
    /// returns its UIAtlas component as a success.
    /// </summary>
    public class StoreTab_loadAtlas_175__Fun_0 : haxe.lang.Function
    {
        #line default
        /// <summary>
        /// One-element array used as a shared mutable cell, so anyone holding the same array can
        /// read the loaded GameObject from slot 0 after this runs.
        /// </summary>
        public  UnityEngine.GameObject[] atlasObj;
        
        /// <summary>
        /// Continuation that receives either the error, rewrapped, or Success carrying the UIAtlas
        /// component.
        /// </summary>
        public  haxe.lang.Function __return;
        
        public  StoreTab_loadAtlas_175__Fun_0(UnityEngine.GameObject[] atlasObj, haxe.lang.Function __return) : base(1, 0)
        {
            this.atlasObj = atlasObj;
            this.__return = __return;
        }
        
        
        #line 175 "ngui/store/StoreTab.hx"
        public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            model.Result result = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
            model.Result __temp_obj0 = ((model.Result) (result) );
            #line 175 "ngui/store/StoreTab.hx"
            // Index 0 forwards the error message, index 1 handles the loaded object, and any other
            // index ends without calling __return.
            switch (__temp_obj0.index)
            {
                case 0:
                {
                    string error = haxe.lang.Runtime.toString(__temp_obj0.@params[0]);
                    #line 175 "ngui/store/StoreTab.hx"
                    this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Error(error));
                    break;
                }
                
                
                case 1:
                {
                    UnityEngine.GameObject object_ = ((UnityEngine.GameObject) (__temp_obj0.@params[0]) );
                    #line 175 "ngui/store/StoreTab.hx"
                    {
                        #line 176 "ngui/store/StoreTab.hx"
                        // Slot 0 is written before the component lookup, so the GameObject is kept
                        // in the array even while the lookup runs.
                        this.atlasObj[0] = object_;
                        #line 177 "ngui/store/StoreTab.hx"
                        // The component is read from the object just stored, and whatever
                        // getTypedComponent returns is wrapped in Success without being checked
                        // here.
                        this.__return.__hx_invoke1_o(((double) (0) ), model.Result.Success(hugs.GameObjectMethods.getTypedComponent<UIAtlas>(this.atlasObj[0], typeof(UIAtlas))));
                    }
                    
                    break;
                }
                
                
            }
            
            #line 180 "ngui/store/StoreTab.hx"
            return null;
        }
        
    }
    
    
    /// <summary>
    /// Load-count callback for the atlas: it does the same counter bookkeeping as the store-item
    /// version, then passes the Result to __return1.
    /// </summary>
    public class StoreTab_loadAtlas_175__Fun : haxe.lang.Function
    {
        #line default
        public  string id;
        
        /// <summary>
        /// ResourceDomain holding the pending-load counts; the local named _g inside the invoke
        /// method is the Result, and this field is reached through this._g.
        /// </summary>
        public  utils.ResourceDomain _g;
        
        /// <summary>
        /// Continuation that receives the unchanged Result after the count has been updated.
        /// </summary>
        public  haxe.lang.Function __return1;
        
        public  StoreTab_loadAtlas_175__Fun(string id, utils.ResourceDomain _g, haxe.lang.Function __return1) : base(1, 0)
        {
            this.id = id;
            this._g = _g;
            this.__return1 = __return1;
        }
        
        
        #line 163 "ngui/store/StoreTab.hx"
        public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
        {
            model.Result result = ( ( __fn_dyn1 == haxe.lang.Runtime.undefined ) ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) ) );
            // The Result is held in a local named _g, which shadows the field, so the lines below
            // use this._g to reach the ResourceDomain.
            model.Result _g = ((model.Result) (result) );
            #line 163 "ngui/store/StoreTab.hx"
            if (this._g.m_loadingResources.exists(this.id))
            {
                #line 166 "ngui/store/StoreTab.hx"
                haxe.lang.Null<int> loadCount = this._g.m_loadingResources.get(this.id);
                #line 166 "ngui/store/StoreTab.hx"
                // For example, a count of 2 becomes 1, and a count of 1 removes id from the map;
                // entries are never kept at zero.
                if (( loadCount.@value > 1 ))
                {
                    #line 168 "ngui/store/StoreTab.hx"
                    int loadCount1 = ( loadCount.@value - 1 );
                    #line 168 "ngui/store/StoreTab.hx"
                    this._g.m_loadingResources.set(this.id, loadCount1);
                }
                else
                {
                    #line 170 "ngui/store/StoreTab.hx"
                    this._g.m_loadingResources.remove(this.id);
                }
                
            }
            
            #line 181 "ngui/store/StoreTab.hx"
            // The Result is passed on whether it is a success or an error, after the pending count
            // has been lowered.
            this.__return1.__hx_invoke1_o(((double) (0) ), _g);
            #line 182 "ngui/store/StoreTab.hx"
            return null;
        }
        
    }
}
