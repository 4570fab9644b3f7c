/*
 * Store cards for the currency shop and the guild shop, both built on StoreItem. Each card is made
 * through its static create, which constructs it for a StoreTab and then calls init with the
 * card's GameObject, store entry and load callback. refresh runs the base refresh, reads the
 * entry's StoreComponent and resolves its rewards through the shared TreasureSystem to fill the
 * amount label and the icon sprite. CurrencyStoreItem sends consumable purchases to the inventory
 * through a function object that runs after the HUD tab switch. GuildStoreItem gates buying on the
 * player's guild rank, checks affordability, opens the confirmation dialog, sends the buy through
 * GuildSystem and swaps the card art for pack rewards. Every outcome travels as a Result whose
 * index 0 is the error case.
 */
namespace ngui.store {
    /// <summary>
    /// Store card for currency packs and starter packs. After a consumable purchase it routes the
    /// player to the inventory.
    /// </summary>
    public class CurrencyStoreItem : StoreItem {
        /// <summary>
        /// Used by __hx_createEmpty; unlike the StoreTab constructor, it never calls the StoreItem
        /// constructor body.
        /// </summary>
        public CurrencyStoreItem(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) { }
        
        /// <summary>
        /// Both constructors pass EMPTY to the base; only this one then runs the static body, which
        /// applies StoreItem's body with storeTab.
        /// </summary>
        public CurrencyStoreItem(StoreTab storeTab) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 3 "src/ngui/store/CurrencyStoreItem.hx"
                global::ngui.store.CurrencyStoreItem.__hx_ctor_ngui_store_CurrencyStoreItem(this, storeTab);
            }
            #line default
        }
        
        /// <summary>
        /// The card adds no fields of its own, so its construction is exactly StoreItem's body
        /// applied to the new card and storeTab.
        /// </summary>
        public static void __hx_ctor_ngui_store_CurrencyStoreItem(global::ngui.store.CurrencyStoreItem __temp_me1194, global::ngui.store.StoreTab storeTab) {
            unchecked {
                #line 35 "src/ngui/store/CurrencyStoreItem.hx"
                global::ngui.store.StoreItem.__hx_ctor_ngui_store_StoreItem(__temp_me1194, storeTab);
            }
            #line default
        }
        
        /// <summary>
        /// Builds and initializes the card. An init error is returned in place of the card, so
        /// callers never receive a half-initialized item.
        /// </summary>
        public static global::model.Result create(global::UnityEngine.GameObject gameObject, global::model.entity.ModelEntity storeEntry, global::haxe.lang.Function loadCallback, global::ngui.store.StoreTab storeTab) {
            #line 140 "src/ngui/store/CurrencyStoreItem.hx"
            // The card is built first and only linked to storeTab; the GameObject, the store entry
            // and loadCallback reach it through init.
            global::ngui.store.CurrencyStoreItem storeView = new global::ngui.store.CurrencyStoreItem(((global::ngui.store.StoreTab) (storeTab) ));
            #line 141 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.Result _g = storeView.init(gameObject, storeEntry, loadCallback);
            #line 141 "src/ngui/store/CurrencyStoreItem.hx"
            // Index 0 carries the init error message and is rewrapped as a new Error, so the
            // caller never receives the card. Index 1 carries a Nothing and falls through to the
            // Success below.
            switch (_g.index) {
                case 0:
                {
                    global::System.String message = global::haxe.lang.Runtime.toString(_g.@params[0]);
                    #line 142 "src/ngui/store/CurrencyStoreItem.hx"
                    return global::model.Result.Error(message);
                }
                
                case 1:
                {
                    global::model.Nothing success = ((global::model.Nothing) (_g.@params[0]) );
                    #line 143 "src/ngui/store/CurrencyStoreItem.hx"
                    break;
                }
            
            }
            
            #line 145 "src/ngui/store/CurrencyStoreItem.hx"
            // The Success payload is the initialized card itself, so a caller reads the
            // CurrencyStoreItem from the result's first parameter.
            return global::model.Result.Success(storeView);
        }
        
        
        /// <summary>
        /// Creates a card without arguments through the empty constructor, which skips the
        /// StoreItem constructor body.
        /// </summary>
        public static object __hx_createEmpty() {
            #line 140 "src/ngui/store/CurrencyStoreItem.hx"
            return new global::ngui.store.CurrencyStoreItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Creates a card from an argument array whose first element is the StoreTab; unlike
        /// create, this does not call init.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            #line 140 "src/ngui/store/CurrencyStoreItem.hx"
            return new global::ngui.store.CurrencyStoreItem(((global::ngui.store.StoreTab) (arr[0]) ));
        }
        
        
        /// <summary>
        /// Runs the base refresh first and stops on its error. It then fills the amount and icon
        /// from the entry's deterministic rewards.
        /// </summary>
        public override global::model.Result refresh() {
            #line 148 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.Result _g = base.refresh();
            #line 148 "src/ngui/store/CurrencyStoreItem.hx"
            switch (_g.index) {
                case 0:
                {
                    global::System.String message = global::haxe.lang.Runtime.toString(_g.@params[0]);
                    #line 149 "src/ngui/store/CurrencyStoreItem.hx"
                    return global::model.Result.Error(message);
                }
                
                case 1:
                {
                    global::model.Nothing success = ((global::model.Nothing) (_g.@params[0]) );
                    #line 148 "src/ngui/store/CurrencyStoreItem.hx"
                    break;
                }
            
            }
            
            #line 150 "src/ngui/store/CurrencyStoreItem.hx"
            // The StoreComponent lookup checks the entity's component type map first and falls
            // back to getComponent_ when the type is not cached there. The result is used at once,
            // so the store entry must carry a StoreComponent.
            global::model.component.store.StoreComponent storeComponent = null;
            #line 150 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.entity.ModelEntity this1 = this.m_storeEntry;
            #line 150 "src/ngui/store/CurrencyStoreItem.hx"
            global::System.Type type = typeof(global::model.component.store.StoreComponent);
            #line 150 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.component.store.StoreComponent return1 = default(global::model.component.store.StoreComponent);
            #line 150 "src/ngui/store/CurrencyStoreItem.hx"
            global::System.Type key = type;
            #line 150 "src/ngui/store/CurrencyStoreItem.hx"
            if (this1.m_componentTypeMap.exists(key)) {
                #line 150 "src/ngui/store/CurrencyStoreItem.hx"
                return1 = ((global::model.component.store.StoreComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(key).value) ))) ));
            }
             else {
                #line 150 "src/ngui/store/CurrencyStoreItem.hx"
                return1 = ((global::model.component.store.StoreComponent) (this1.getComponent_<global::System.Object>(type)) );
            }
            
            #line 150 "src/ngui/store/CurrencyStoreItem.hx"
            storeComponent = return1;
            #line 155 "src/ngui/store/CurrencyStoreItem.hx"
            // A currency entry must carry at least one reward or treasure ID. An empty list is
            // rejected before the treasure system is touched.
            if (((global::System.Int32)(((global::System.Object) (storeComponent.rewardsOrTreasureIDs.length) ))) == 0) {
                #line 156 "src/ngui/store/CurrencyStoreItem.hx"
                return global::model.Result.Error((((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("Cannot create a CurrencyStoreItem from ")), ((global::System.String) (((global::System.String) (this.m_storeEntry.templateID) )) )) )), ((global::System.String) (", it must contain a reward")) )) )));
            }
            
            #line 159 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.system.RewardsReturn rewards = null;
            #line 160 "src/ngui/store/CurrencyStoreItem.hx"
            // TreasureSystem is created on first use and kept in its static m_instance, so every
            // caller in this document shares one instance.
            if (global::model.system.TreasureSystem.m_instance == null) {
                #line 160 "src/ngui/store/CurrencyStoreItem.hx"
                global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
            }
            
            #line 160 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.system.TreasureSystem treasureSystem = global::model.system.TreasureSystem.m_instance;
            #line 162 "src/ngui/store/CurrencyStoreItem.hx"
            // The multiplier is fixed at 1, so the preview shows the rewards of a single purchase.
            global::model.Result _g1 = treasureSystem.getDeterministicRewards(storeComponent.rewardsOrTreasureIDs, new global::haxe.lang.Null<double>(((double) (1) ), true));
            #line 162 "src/ngui/store/CurrencyStoreItem.hx"
            // An error from getDeterministicRewards is returned as a new Error with the same
            // message. On success, rewards holds the RewardsReturn, whose item count picks the
            // layout below.
            switch (_g1.index) {
                case 0:
                {
                    global::System.String message1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                    #line 163 "src/ngui/store/CurrencyStoreItem.hx"
                    return global::model.Result.Error(message1);
                }
                
                case 1:
                {
                    global::model.system.RewardsReturn rewards1 = ((global::model.system.RewardsReturn) (_g1.@params[0]) );
                    #line 164 "src/ngui/store/CurrencyStoreItem.hx"
                    rewards = rewards1;
                    #line 165 "src/ngui/store/CurrencyStoreItem.hx"
                    break;
                }
            
            }
            
            #line 168 "src/ngui/store/CurrencyStoreItem.hx"
            global::haxe.root.Array<object> rewardEntries = rewards.items;
            #line 169 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.system.RewardsReturnItemEntry rewardEntry = null;
            #line 170 "src/ngui/store/CurrencyStoreItem.hx"
            // The path starts at the currency layout. Only the multi-item branch below changes it,
            // and the amount and icon lookups later append their child names to it.
            global::System.String groupPath = "currencyGroup/";
            #line 172 "src/ngui/store/CurrencyStoreItem.hx"
            // Zero reward items is an error. One item uses the currency layout. Two or more switch
            // the card to the starter pack layout.
            if (rewardEntries.length == 0) {
                #line 173 "src/ngui/store/CurrencyStoreItem.hx"
                return global::model.Result.Error((((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("Cannot create a CurrencyStoreItem from ")), ((global::System.String) (((global::System.String) (this.m_storeEntry.templateID) )) )) )), ((global::System.String) (", it has no rewardEntreis")) )) )));
            }
             else {
                #line 176 "src/ngui/store/CurrencyStoreItem.hx"
                // With a single item, that item is shown as the currency amount, whatever its
                // inventory type.
                if (rewardEntries.length == 1) {
                    #line 177 "src/ngui/store/CurrencyStoreItem.hx"
                    // Example: an entry that grants a single currency item takes this branch and
                    // shows that item's amount and icon under currencyGroup/.
                    rewardEntry = ((global::model.system.RewardsReturnItemEntry) (rewardEntries[0]) );
                }
                 else {
                    #line 179 "src/ngui/store/CurrencyStoreItem.hx"
                    // Both groups are toggled explicitly, so a card reused from the other layout
                    // does not show both.
                    global::utils.UnityUtils.findGameObject(gameObject, "currencyGroup").SetActive(false);
                    #line 180 "src/ngui/store/CurrencyStoreItem.hx"
                    // The findGameObject results are used directly, so an entry with several items
                    // needs both currencyGroup and starterPackGroup in the card prefab.
                    global::utils.UnityUtils.findGameObject(gameObject, "starterPackGroup").SetActive(true);
                    #line 181 "src/ngui/store/CurrencyStoreItem.hx"
                    // Every later lookup now appends to this prefix; for example, the amount label
                    // becomes starterPackGroup/amountField.
                    groupPath = "starterPackGroup/";
                    #line 182 "src/ngui/store/CurrencyStoreItem.hx"
                    {
                        #line 182 "src/ngui/store/CurrencyStoreItem.hx"
                        int _g2 = 0;
                        #line 182 "src/ngui/store/CurrencyStoreItem.hx"
                        global::haxe.root.Array<object> _g3 = rewardEntries;
                        #line 182 "src/ngui/store/CurrencyStoreItem.hx"
                        // In the starter pack layout, every item must be currency or consumable,
                        // and any other type rejects the whole entry. Consumables only set the
                        // description text. The last currency item seen becomes the one whose
                        // amount and icon are shown.
                        while (_g2 < _g3.length) {
                            #line 182 "src/ngui/store/CurrencyStoreItem.hx"
                            global::model.system.RewardsReturnItemEntry itemEntry = ((global::model.system.RewardsReturnItemEntry) (_g3[_g2]) );
                            #line 182 "src/ngui/store/CurrencyStoreItem.hx"
                            _g2++;
                            #line 183 "src/ngui/store/CurrencyStoreItem.hx"
                            // Each item's entity must carry an ItemComponent, because its
                            // inventoryType is read straight from the lookup result; the
                            // Consumable starting value is always overwritten.
                            global::model.entity.ModelEntity this2 = itemEntry.item;
                            #line 183 "src/ngui/store/CurrencyStoreItem.hx"
                            global::model.system.InventoryType inventoryType = global::model.system.InventoryType.Consumable;
                            #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                            global::model.component.item.ItemComponent itemComponent1 = null;
                            #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                            global::System.Type type1 = typeof(global::model.component.item.ItemComponent);
                            #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                            global::model.component.item.ItemComponent return2 = default(global::model.component.item.ItemComponent);
                            #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                            global::System.Type key1 = type1;
                            #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                            if (this2.m_componentTypeMap.exists(key1)) {
                                #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                                return2 = ((global::model.component.item.ItemComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this2.m_componentTypeMap.@get(key1).value) ))) ));
                            }
                             else {
                                #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                                return2 = ((global::model.component.item.ItemComponent) (this2.getComponent_<global::System.Object>(type1)) );
                            }
                            
                            #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                            itemComponent1 = return2;
                            #line 184 "src/ngui/store/CurrencyStoreItem.hx"
                            inventoryType = ((global::model.system.InventoryType) (itemComponent1.inventoryType) );
                            #line 186 "src/ngui/store/CurrencyStoreItem.hx"
                            global::model.system.InventoryType _g4 = ((global::model.system.InventoryType) (inventoryType) );
                            #line 186 "src/ngui/store/CurrencyStoreItem.hx"
                            switch (_g4) {
                                // Every consumable writes the same translated store description
                                // into starterPackGroup/unitsField, so two consumables leave the
                                // same text as one.
                                case global::model.system.InventoryType.Consumable:
                                {
                                    #line 187 "src/ngui/store/CurrencyStoreItem.hx"
                                    ((global::UILabel) (global::utils.UnityUtils.findComponent<global::System.Object>(gameObject, "starterPackGroup/unitsField", typeof(global::UILabel))) ).text = global::utils.LocaleUtils.translate(storeComponent.description, null);
                                    #line 188 "src/ngui/store/CurrencyStoreItem.hx"
                                    break;
                                }
                                
                                // Example: items [coins, potion, gems] end with the gems entry
                                // chosen, so the card shows the gems amount and the gems icon.
                                case global::model.system.InventoryType.Currency:
                                {
                                    #line 190 "src/ngui/store/CurrencyStoreItem.hx"
                                    rewardEntry = ((global::model.system.RewardsReturnItemEntry) (itemEntry) );
                                    #line 191 "src/ngui/store/CurrencyStoreItem.hx"
                                    break;
                                }
                                
                                default:
                                {
                                    #line 193 "src/ngui/store/CurrencyStoreItem.hx"
                                    return global::model.Result.Error((((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("Cannot create a CurrencyStoreItem from ")), ((global::System.String) (((global::System.String) (this.m_storeEntry.templateID) )) )) )), ((global::System.String) (", it has items that are not currency or consumables")) )) )));
                                }
                            
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            #line 197 "src/ngui/store/CurrencyStoreItem.hx"
            // In the single-item case rewardEntry is always set, so this error only comes from a
            // multi-item entry with no currency item, for example an entry of two consumables.
            if (rewardEntry == null) {
                return global::model.Result.Error((((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("Cannot create a CurrencyStoreItem from ")), ((global::System.String) (((global::System.String) (this.m_storeEntry.templateID) )) )) )), ((global::System.String) (", it has no currency reward")) )) )));
            }
            
            int amount = 0;
            #line 198 "src/ngui/store/CurrencyStoreItem.hx"
            // bypassPerk shows the raw amount. Otherwise the perk-modified amountModded is shown.
            if (storeComponent.bypassPerk) {
                #line 199 "src/ngui/store/CurrencyStoreItem.hx"
                amount = ((global::model.system.RewardsReturnItemEntry) (rewardEntry) ).amount;
            }
             else {
                #line 201 "src/ngui/store/CurrencyStoreItem.hx"
                amount = ((global::model.system.RewardsReturnItemEntry) (rewardEntry) ).amountModded;
            }
            
            #line 203 "src/ngui/store/CurrencyStoreItem.hx"
            // groupPath points the lookups at whichever group was activated above:
            // "currencyGroup/" or "starterPackGroup/".
            global::UILabel amountField = ((global::UILabel) (global::utils.UnityUtils.findComponent<global::System.Object>(gameObject, global::haxe.lang.Runtime.concat(((global::System.String) (groupPath) ), ((global::System.String) ("amountField")) ), typeof(global::UILabel))) );
            #line 204 "src/ngui/store/CurrencyStoreItem.hx"
            // The amount is written as its plain decimal text; for example, 12000 becomes "12000".
            amountField.text = ((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("")), global::haxe.lang.Runtime.toString(((global::System.Object) ((amount)) )))) );
            #line 205 "src/ngui/store/CurrencyStoreItem.hx"
            // The icon sprite is looked up under the same groupPath, so the amount and the icon
            // always come from the active group.
            global::UISprite iconField = ((global::UISprite) (global::utils.UnityUtils.findComponent<global::System.Object>(gameObject, global::haxe.lang.Runtime.concat(((global::System.String) (groupPath) ), ((global::System.String) ("currencyIcon")) ), typeof(global::UISprite))) );
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.component.item.ItemComponent itemComponent = null;
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            // The icon belongs to the chosen rewardEntry's item, the same entry that supplied the
            // amount, and that item must carry an ItemComponent.
            global::model.entity.ModelEntity this3 = rewardEntry.item;
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            global::System.Type type2 = typeof(global::model.component.item.ItemComponent);
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            global::model.component.item.ItemComponent return3 = default(global::model.component.item.ItemComponent);
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            global::System.Type key2 = type2;
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            if (this3.m_componentTypeMap.exists(key2)) {
                #line 206 "src/ngui/store/CurrencyStoreItem.hx"
                return3 = ((global::model.component.item.ItemComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this3.m_componentTypeMap.@get(key2).value) ))) ));
            }
             else {
                #line 206 "src/ngui/store/CurrencyStoreItem.hx"
                return3 = ((global::model.component.item.ItemComponent) (this3.getComponent_<global::System.Object>(type2)) );
            }
            
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            itemComponent = return3;
            #line 206 "src/ngui/store/CurrencyStoreItem.hx"
            iconField.spriteName = itemComponent.icon;
            #line 208 "src/ngui/store/CurrencyStoreItem.hx"
            // Apart from the group switch and the consumable description, every error above
            // returns before any widget is touched.
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Overrides completion only for purchases that include a consumable. All other purchases
        /// defer to the base behavior.
        /// </summary>
        public override void onPurchaseCompleted(global::model.system.RewardsReturn rewards, global::haxe.lang.Function __return) {
            #line 212 "src/ngui/store/CurrencyStoreItem.hx"
            // The search stops at the first consumable item. Only then does the flow switch to the
            // inventory instead of running the base completion.
            bool isConsumable = false;
            #line 213 "src/ngui/store/CurrencyStoreItem.hx"
            // rewards.items holds RewardsReturnItemEntry values. Each item's ItemComponent is read
            // through the cached type map or getComponent_, and it must exist.
            global::haxe.root.Array<object> _g = rewards.items;
            #line 213 "src/ngui/store/CurrencyStoreItem.hx"
            bool found = false;
            #line 213 "src/ngui/store/CurrencyStoreItem.hx"
            int _g1 = _g.length;
            #line 213 "src/ngui/store/CurrencyStoreItem.hx"
            int _g2 = 0;
            #line 213 "src/ngui/store/CurrencyStoreItem.hx"
            while (_g2 < _g1) {
                #line 213 "src/ngui/store/CurrencyStoreItem.hx"
                int i = _g2++;
                #line 213 "src/ngui/store/CurrencyStoreItem.hx"
                bool found1 = false;
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                global::model.entity.ModelEntity this1 = ((global::model.system.RewardsReturnItemEntry) (_g[i]) ).item;
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                global::model.component.item.ItemComponent itemComponent = null;
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                global::System.Type type = typeof(global::model.component.item.ItemComponent);
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                global::model.component.item.ItemComponent return1 = default(global::model.component.item.ItemComponent);
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                global::System.Type key = type;
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                if (this1.m_componentTypeMap.exists(key)) {
                    #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                    return1 = ((global::model.component.item.ItemComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(key).value) ))) ));
                }
                 else {
                    #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                    return1 = ((global::model.component.item.ItemComponent) (this1.getComponent_<global::System.Object>(type)) );
                }
                
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                itemComponent = return1;
                #line 214 "src/ngui/store/CurrencyStoreItem.hx"
                // Example: items [coins, potion, gems] stop at index 1, the potion, and never look
                // at the gems, while items [coins, gems] run to the end with found still false.
                found1 = itemComponent.inventoryType == global::model.system.InventoryType.Consumable;
                #line 215 "src/ngui/store/CurrencyStoreItem.hx"
                if (found1) {
                    #line 216 "src/ngui/store/CurrencyStoreItem.hx"
                    found = true;
                    #line 217 "src/ngui/store/CurrencyStoreItem.hx"
                    break;
                }
                
            }
            
            #line 213 "src/ngui/store/CurrencyStoreItem.hx"
            isConsumable = found;
            #line 221 "src/ngui/store/CurrencyStoreItem.hx"
            if (isConsumable) {
                #line 222 "src/ngui/store/CurrencyStoreItem.hx"
                // The MetaGameMode is looked up through GameModeController, which is created on
                // first use and shared through its static s_instance.
                global::System.Type t = typeof(global::controller.gamemode.MetaGameMode);
                #line 222 "src/ngui/store/CurrencyStoreItem.hx"
                global::controller.gamemode.GameModeController gameModeController = null;
                #line 222 "src/ngui/store/CurrencyStoreItem.hx"
                if (global::controller.gamemode.GameModeController.s_instance == null) {
                    #line 222 "src/ngui/store/CurrencyStoreItem.hx"
                    global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                }
                
                #line 222 "src/ngui/store/CurrencyStoreItem.hx"
                gameModeController = global::controller.gamemode.GameModeController.s_instance;
                #line 222 "src/ngui/store/CurrencyStoreItem.hx"
                object value = gameModeController.getCurrentModeOfType<object>(t);
                #line 223 "src/ngui/store/CurrencyStoreItem.hx"
                global::controller.gamemode.MetaGameMode currentModeOfType = ((global::controller.gamemode.MetaGameMode) (value) );
                #line 225 "src/ngui/store/CurrencyStoreItem.hx"
                // The tab switch needs the meta game mode to be active. Outside it, completion
                // reports Success straight away without any navigation.
                if (currentModeOfType != null) {
                    #line 226 "src/ngui/store/CurrencyStoreItem.hx"
                    // Tab 2 is opened first, and the inventory is shown only from the tab change
                    // callback, after that switch has finished.
                    currentModeOfType.hud.gotoTab(2, default(global::haxe.lang.Null<int>), new global::ngui.store.CurrencyStoreItem_onPurchaseCompleted_89__Fun(__return));
                }
                 else {
                    #line 230 "src/ngui/store/CurrencyStoreItem.hx"
                    // The Success result goes in the object argument of __hx_invoke1_o, the same
                    // form the tab callback uses for its own results.
                    __return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                }
                
            }
             else {
                #line 233 "src/ngui/store/CurrencyStoreItem.hx"
                // Purchases without a consumable keep the base completion, which receives the same
                // rewards and the same __return.
                base.onPurchaseCompleted(rewards, __return);
            }
            
        }
        
        
        /// <summary>
        /// Dynamic reads of refresh and onPurchaseCompleted return closures bound to this card, so
        /// calls made by name reach these overrides. Every other name, matched by its hash, falls
        /// through to StoreItem's lookup.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            #line 1 "src/ngui/store/CurrencyStoreItem.hx"
            switch (hash) {
                case 536328555:
                {
                    #line 1 "src/ngui/store/CurrencyStoreItem.hx"
                    return new global::haxe.lang.Closure(this, "onPurchaseCompleted", 536328555);
                }
                
                case 1830869467:
                {
                    #line 1 "src/ngui/store/CurrencyStoreItem.hx"
                    return new global::haxe.lang.Closure(this, "refresh", 1830869467);
                }
                
                default:
                {
                    #line 1 "src/ngui/store/CurrencyStoreItem.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
            }
            
            #line 1 "src/ngui/store/CurrencyStoreItem.hx"
        }
        
    }
}


namespace ngui.store {
    /// <summary>
    /// Callback used after the tab switch. It forwards any error to the stored __return, or opens
    /// the inventory on success.
    /// </summary>
    public class CurrencyStoreItem_onPurchaseCompleted_89__Fun : global::haxe.lang.Function {
        /// <summary>
        /// Completion callback captured from onPurchaseCompleted; it is the only route by which the
        /// outcome of the tab switch and the inventory step reaches the purchase flow.
        /// </summary>
        public global::haxe.lang.Function __return;
        
        /// <summary>
        /// A new instance is made for each consumable purchase, so each completion keeps its own
        /// __return.
        /// </summary>
        public   CurrencyStoreItem_onPurchaseCompleted_89__Fun(global::haxe.lang.Function __return) : base(1, 0) {
            this.__return = __return;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            #line 225 "src/ngui/store/CurrencyStoreItem.hx"
            // The result arrives either as a dynamic value or through the float slot when
            // undefined. The cast unwraps it into a Result.
            global::model.Result _e = ((global::model.Result) (((global::model.Result) (((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : ((object) (((global::model.Result) (__fn_dyn1) ))) )) )) ));
            #line 225 "src/ngui/store/CurrencyStoreItem.hx"
            // A failed tab switch is forwarded as a new Error with the same message, and the
            // inventory is never opened.
            switch (_e.index) {
                case 0:
                {
                    global::System.String message = global::haxe.lang.Runtime.toString(_e.@params[0]);
                    #line 227 "src/ngui/store/CurrencyStoreItem.hx"
                    this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message));
                    #line 228 "src/ngui/store/CurrencyStoreItem.hx"
                    break;
                }
                
                case 1:
                {
                    global::model.Nothing success = ((global::model.Nothing) (_e.@params[0]) );
                    #line 227 "src/ngui/store/CurrencyStoreItem.hx"
                    // After the switch, the current mode is read as a MetaTabGameMode, which is a
                    // different lookup from the MetaGameMode used before it. The controller
                    // singleton is created here too if it does not exist yet.
                    global::System.Type t1 = typeof(global::controller.gamemode.MetaTabGameMode<object>);
                    #line 227 "src/ngui/store/CurrencyStoreItem.hx"
                    global::controller.gamemode.GameModeController gameModeController1 = null;
                    #line 227 "src/ngui/store/CurrencyStoreItem.hx"
                    if (global::controller.gamemode.GameModeController.s_instance == null) {
                        #line 227 "src/ngui/store/CurrencyStoreItem.hx"
                        global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                    }
                    
                    #line 227 "src/ngui/store/CurrencyStoreItem.hx"
                    gameModeController1 = global::controller.gamemode.GameModeController.s_instance;
                    #line 227 "src/ngui/store/CurrencyStoreItem.hx"
                    object val = gameModeController1.getCurrentModeOfType<object>(t1);
                    #line 228 "src/ngui/store/CurrencyStoreItem.hx"
                    // The current tab mode's tabUI is read by dynamic field lookup and used as a
                    // StoreTab. That lookup and cast assume the tab now showing is the store.
                    global::controller.gamemode.MetaTabGameMode metaTabGameMode = ((global::controller.gamemode.MetaTabGameMode) (val) );
                    #line 230 "src/ngui/store/CurrencyStoreItem.hx"
                    global::ngui.store.StoreTab tabUI = ((global::ngui.store.StoreTab) (global::haxe.lang.Runtime.getField(metaTabGameMode, "tabUI", 182690793, true)) );
                    #line 231 "src/ngui/store/CurrencyStoreItem.hx"
                    // Every branch below calls __return exactly once, so the purchase flow always
                    // receives a final result.
                    global::model.Result _g = tabUI.goToInventory();
                    #line 231 "src/ngui/store/CurrencyStoreItem.hx"
                    switch (_g.index) {
                        case 0:
                        {
                            global::System.String message1 = global::haxe.lang.Runtime.toString(_g.@params[0]);
                            #line 232 "src/ngui/store/CurrencyStoreItem.hx"
                            this.__return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(message1));
                            #line 233 "src/ngui/store/CurrencyStoreItem.hx"
                            break;
                        }
                        
                        case 1:
                        {
                            global::model.Nothing success1 = ((global::model.Nothing) (_g.@params[0]) );
                            #line 235 "src/ngui/store/CurrencyStoreItem.hx"
                            this.__return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                            #line 236 "src/ngui/store/CurrencyStoreItem.hx"
                            break;
                        }
                    
                    }
                    
                    #line 229 "src/ngui/store/CurrencyStoreItem.hx"
                    break;
                }
            
            }
            
            #line 227 "src/ngui/store/CurrencyStoreItem.hx"
            // The return value carries no outcome and is always null; the result reaches the
            // caller only through __return.
            return default(object);
        }
        
    }
}


namespace ngui.store {
    /// <summary>
    /// Store card for guild shop entries. It shows a pack count or amount with an icon, and only
    /// guild officers may buy.
    /// </summary>
    public class GuildStoreItem : global::ngui.store.StoreItem {
        /// <summary>
        /// Used by __hx_createEmpty; it never runs the StoreItem constructor body.
        /// </summary>
        public GuildStoreItem(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) { }
        
        /// <summary>
        /// As in CurrencyStoreItem, the base receives EMPTY, and the static body below applies
        /// StoreItem's body with storeTab.
        /// </summary>
        public GuildStoreItem(global::ngui.store.StoreTab storeTab) : base(haxe.lang.EmptyObject.EMPTY) {
            unchecked {
                #line 4 "src/ngui/store/GuildStoreItem.hx"
                global::ngui.store.GuildStoreItem.__hx_ctor_ngui_store_GuildStoreItem(this, storeTab);
            }
            #line default
        }
        
        /// <summary>
        /// The card adds no fields, so its construction is StoreItem's body alone.
        /// </summary>
        public static void __hx_ctor_ngui_store_GuildStoreItem(global::ngui.store.GuildStoreItem __temp_me1195, global::ngui.store.StoreTab storeTab) {
            unchecked {
                #line 41 "src/ngui/store/GuildStoreItem.hx"
                global::ngui.store.StoreItem.__hx_ctor_ngui_store_StoreItem(__temp_me1195, storeTab);
            }
            #line default
        }
        
        
        /// <summary>
        /// Builds and initializes the card. An init error is returned in place of the card.
        /// </summary>
        public static global::model.Result create(global::UnityEngine.GameObject gameObject, global::model.entity.ModelEntity storeEntry, global::haxe.lang.Function loadCallback, global::ngui.store.StoreTab storeTab) {
            #line 200 "src/ngui/store/GuildStoreItem.hx"
            // Construction only links the card to storeTab; init supplies the GameObject, the
            // store entry and loadCallback.
            global::ngui.store.GuildStoreItem storeView = new global::ngui.store.GuildStoreItem(((global::ngui.store.StoreTab) (storeTab) ));
            #line 201 "src/ngui/store/GuildStoreItem.hx"
            global::model.Result _g = storeView.init(gameObject, storeEntry, loadCallback);
            #line 201 "src/ngui/store/GuildStoreItem.hx"
            // An init error drops the card and passes on only its message. Success falls through,
            // and the initialized card becomes the Success payload.
            switch (_g.index) {
                case 0:
                {
                    global::System.String message = global::haxe.lang.Runtime.toString(_g.@params[0]);
                    #line 202 "src/ngui/store/GuildStoreItem.hx"
                    return global::model.Result.Error(message);
                }
                
                case 1:
                {
                    global::model.Nothing success = ((global::model.Nothing) (_g.@params[0]) );
                    #line 203 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
            
            }
            
            #line 205 "src/ngui/store/GuildStoreItem.hx"
            return global::model.Result.Success(storeView);
        }
        
        
        /// <summary>
        /// Creates a card without arguments through the empty constructor.
        /// </summary>
        public static object __hx_createEmpty() {
            #line 200 "src/ngui/store/GuildStoreItem.hx"
            return new global::ngui.store.GuildStoreItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Creates a card from an array whose first element is the StoreTab; init is not called.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            #line 200 "src/ngui/store/GuildStoreItem.hx"
            return new global::ngui.store.GuildStoreItem(((global::ngui.store.StoreTab) (arr[0]) ));
        }
        
        
        /// <summary>
        /// Fills the amount and icon from the entry's single reward or treasure. The grab bag entry
        /// hides both.
        /// </summary>
        public override global::model.Result refresh() {
            #line 208 "src/ngui/store/GuildStoreItem.hx"
            // An error from the base refresh is rewrapped and returned before the store component
            // or any reward is read.
            global::model.Result _g = base.refresh();
            #line 208 "src/ngui/store/GuildStoreItem.hx"
            switch (_g.index) {
                case 0:
                {
                    global::System.String message = global::haxe.lang.Runtime.toString(_g.@params[0]);
                    #line 209 "src/ngui/store/GuildStoreItem.hx"
                    return global::model.Result.Error(message);
                }
                
                case 1:
                {
                    global::model.Nothing success = ((global::model.Nothing) (_g.@params[0]) );
                    #line 208 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
            
            }
            
            #line 210 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.store.StoreComponent storeComponent = null;
            #line 210 "src/ngui/store/GuildStoreItem.hx"
            // This is the same cached-map-or-getComponent_ lookup as in CurrencyStoreItem, so the
            // entry must carry a StoreComponent.
            global::model.entity.ModelEntity this1 = this.m_storeEntry;
            #line 210 "src/ngui/store/GuildStoreItem.hx"
            global::System.Type type = typeof(global::model.component.store.StoreComponent);
            #line 210 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.store.StoreComponent return1 = default(global::model.component.store.StoreComponent);
            #line 210 "src/ngui/store/GuildStoreItem.hx"
            global::System.Type key = type;
            #line 210 "src/ngui/store/GuildStoreItem.hx"
            if (this1.m_componentTypeMap.exists(key)) {
                #line 210 "src/ngui/store/GuildStoreItem.hx"
                return1 = ((global::model.component.store.StoreComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(key).value) ))) ));
            }
             else {
                #line 210 "src/ngui/store/GuildStoreItem.hx"
                return1 = ((global::model.component.store.StoreComponent) (this1.getComponent_<global::System.Object>(type)) );
            }
            
            #line 210 "src/ngui/store/GuildStoreItem.hx"
            storeComponent = return1;
            #line 214 "src/ngui/store/GuildStoreItem.hx"
            // A guild entry must name exactly one reward or treasure ID. Zero IDs and two or more
            // IDs are both rejected here, before any lookup.
            if (((global::System.Int32)(((global::System.Object) (storeComponent.rewardsOrTreasureIDs.length) ))) != 1) {
                #line 215 "src/ngui/store/GuildStoreItem.hx"
                return global::model.Result.Error((((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("Cannot create a CurrencyStoreItem from ")), ((global::System.String) (((global::System.String) (this.m_storeEntry.templateID) )) )) )), ((global::System.String) (", it must contain a single reward")) )) )));
            }
            
            #line 218 "src/ngui/store/GuildStoreItem.hx"
            global::model.entity.ModelEntity reward = null;
            #line 219 "src/ngui/store/GuildStoreItem.hx"
            // The ID is first resolved to its entity, only to see which component it carries; an
            // unknown ID ends refresh with that lookup's error message.
            global::model.Result _g1 = global::model.entity.ModelEntity.getSingleton(global::haxe.lang.Runtime.toString(storeComponent.rewardsOrTreasureIDs[0]), default(global::model.entity.ModelEntity));
            #line 219 "src/ngui/store/GuildStoreItem.hx"
            switch (_g1.index) {
                case 0:
                {
                    global::System.String message1 = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                    #line 220 "src/ngui/store/GuildStoreItem.hx"
                    return global::model.Result.Error(message1);
                }
                
                case 1:
                {
                    global::model.entity.ModelEntity reward1 = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
                    #line 221 "src/ngui/store/GuildStoreItem.hx"
                    reward = reward1;
                    #line 222 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
            
            }
            
            #line 225 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.treasure.TreasureComponent rewardTreasure = null;
            #line 226 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.reward.RewardComponent rewardReward = null;
            #line 228 "src/ngui/store/GuildStoreItem.hx"
            // The single ID resolves either to a treasure, whose entries are walked below, or to a
            // plain reward. Only one of rewardTreasure and rewardReward is set here.
            if (reward.hasComponent(typeof(global::model.component.treasure.TreasureComponent))) {
                #line 229 "src/ngui/store/GuildStoreItem.hx"
                // The TreasureComponent is fetched again by the same ID through
                // getSingletonComponent, and a failed fetch also ends refresh.
                global::model.Result _g2 = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(storeComponent.rewardsOrTreasureIDs[0]), default(global::model.entity.ModelEntity), typeof(global::model.component.treasure.TreasureComponent));
                #line 229 "src/ngui/store/GuildStoreItem.hx"
                switch (_g2.index) {
                    case 0:
                    {
                        global::System.String message2 = global::haxe.lang.Runtime.toString(_g2.@params[0]);
                        #line 230 "src/ngui/store/GuildStoreItem.hx"
                        return global::model.Result.Error(message2);
                    }
                    
                    case 1:
                    {
                        global::model.component.treasure.TreasureComponent treasure = ((global::model.component.treasure.TreasureComponent) (_g2.@params[0]) );
                        #line 232 "src/ngui/store/GuildStoreItem.hx"
                        rewardTreasure = treasure;
                        #line 232 "src/ngui/store/GuildStoreItem.hx"
                        break;
                    }
                
                }
                
            }
             else {
                #line 238 "src/ngui/store/GuildStoreItem.hx"
                // Without a TreasureComponent, the ID must resolve to a RewardComponent. A failed
                // lookup ends refresh, so on this path rewardReward is always set when refresh
                // continues.
                global::model.Result _g3 = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(storeComponent.rewardsOrTreasureIDs[0]), default(global::model.entity.ModelEntity), typeof(global::model.component.reward.RewardComponent));
                #line 238 "src/ngui/store/GuildStoreItem.hx"
                switch (_g3.index) {
                    case 0:
                    {
                        global::System.String message3 = global::haxe.lang.Runtime.toString(_g3.@params[0]);
                        #line 239 "src/ngui/store/GuildStoreItem.hx"
                        return global::model.Result.Error(message3);
                    }
                    
                    case 1:
                    {
                        global::model.component.reward.RewardComponent reward1 = ((global::model.component.reward.RewardComponent) (_g3.@params[0]) );
                        #line 241 "src/ngui/store/GuildStoreItem.hx"
                        rewardReward = reward1;
                        #line 241 "src/ngui/store/GuildStoreItem.hx"
                        break;
                    }
                
                }
                
            }
            
            #line 246 "src/ngui/store/GuildStoreItem.hx"
            // Both widgets are read from currencyGroup only, because this card has a single
            // layout; the grab bag check below hides them through their GameObjects.
            global::UILabel amountField = ((global::UILabel) (global::utils.UnityUtils.findComponent<global::System.Object>(gameObject, "currencyGroup/amountField", typeof(global::UILabel))) );
            #line 247 "src/ngui/store/GuildStoreItem.hx"
            global::UISprite iconField = ((global::UISprite) (global::utils.UnityUtils.findComponent<global::System.Object>(gameObject, "currencyGroup/currencyIcon", typeof(global::UISprite))) );
            #line 253 "src/ngui/store/GuildStoreItem.hx"
            // The grab bag template hides the amount and the icon and returns straight away. It
            // never reaches the treasure walk or the reward lookups below, which would otherwise
            // set these fields.
            if (global::haxe.lang.Runtime.eq(storeComponent.rewardsOrTreasureIDs[0], "tt_store_guild_grab_bag_tier_1")) {
                #line 255 "src/ngui/store/GuildStoreItem.hx"
                ((global::UnityEngine.Component) (amountField) ).gameObject.SetActive(false);
                #line 256 "src/ngui/store/GuildStoreItem.hx"
                ((global::UnityEngine.Component) (iconField) ).gameObject.SetActive(false);
                #line 257 "src/ngui/store/GuildStoreItem.hx"
                return global::model.Nothing.Success;
            }
            
            // For a treasure reward, every entry whose requirements pass overwrites rewardReward,
            // so the last passing entry sets the displayed amount and icon. For example, if
            // entries 1 and 3 of three pass, entry 3 wins. Only the first reward ID of each entry
            // is looked up.
            if (rewardTreasure != null) {
                // Entries are walked in list order, and the index is advanced before each entry is
                // handled.
                int treasureIndex = 0;
                global::haxe.root.Array<object> treasureEntries = rewardTreasure.treasureEntries;
                while (treasureIndex < treasureEntries.length) {
                    global::model.component.treasure.TreasureEntry treasureEntry = ((global::model.component.treasure.TreasureEntry) (treasureEntries[treasureIndex]) );
                    treasureIndex++;
                    global::model.system.RequirementCheck requirementCheck = null;
                    // RequirementSystem is created on first use and shared through its static
                    // m_instance.
                    if (global::model.system.RequirementSystem.m_instance == null) {
                        global::model.system.RequirementSystem.m_instance = new global::model.system.RequirementSystem();
                    }
                    
                    global::model.system.RequirementSystem requirementSystem = global::model.system.RequirementSystem.m_instance;
                    // An error from the requirement check aborts refresh. A check that runs but
                    // fails (index not 0) only skips that entry.
                    global::model.Result checkResult = requirementSystem.check(treasureEntry.requirements);
                    switch (checkResult.index) {
                        case 0:
                        {
                            global::System.String message7 = global::haxe.lang.Runtime.toString(checkResult.@params[0]);
                            return global::model.Result.Error(message7);
                        }
                        
                        case 1:
                        {
                            requirementCheck = ((global::model.system.RequirementCheck) (checkResult.@params[0]) );
                            break;
                        }
                    
                    }
                    
                    bool requirementsMet = requirementCheck.index == 0;
                    if (requirementsMet) {
                        // Only the passing entry's reward is fetched. If that fetch fails, refresh
                        // ends with its message even when later entries would pass, and any reward
                        // chosen from earlier passing entries is discarded.
                        global::model.Result entryReward = global::model.entity.ModelEntity.getSingletonComponent<object>(global::haxe.lang.Runtime.toString(treasureEntry.rewardOrTreasureIDs[0]), default(global::model.entity.ModelEntity), typeof(global::model.component.reward.RewardComponent));
                        switch (entryReward.index) {
                            case 0:
                            {
                                global::System.String message8 = global::haxe.lang.Runtime.toString(entryReward.@params[0]);
                                return global::model.Result.Error(message8);
                            }
                            
                            case 1:
                            {
                                rewardReward = ((global::model.component.reward.RewardComponent) (entryReward.@params[0]) );
                                break;
                            }
                        
                        }
                        
                    }
                    
                }
                
            }
            
            // This is reached only from the treasure path, when no entry passes or the treasure
            // has no entries; a plain reward always sets rewardReward before this point.
            if (rewardReward == null) {
                return global::model.Result.Error((((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("Cannot create a GuildStoreItem from ")), ((global::System.String) (((global::System.String) (this.m_storeEntry.templateID) )) )) )), ((global::System.String) (", it has no reward that passes its requirements")) )) )));
            }
            
            #line 318 "src/ngui/store/GuildStoreItem.hx"
            // The shown amount is minAmount of the first reward entry. For a reward with a range,
            // such as 5 to 10, the card shows 5.
            int grabAmount = ((global::model.component.reward.RewardEntry) (((global::haxe.root.Array) (rewardReward.rewardEntries) )[0]) ).minAmount;
            #line 305 "src/ngui/store/GuildStoreItem.hx"
            global::model.system.RewardsReturn rewards = null;
            #line 306 "src/ngui/store/GuildStoreItem.hx"
            global::model.system.TreasureSystem _g4 = null;
            #line 306 "src/ngui/store/GuildStoreItem.hx"
            // This is the shared TreasureSystem instance, created here if nothing has made it yet.
            if (global::model.system.TreasureSystem.m_instance == null) {
                #line 306 "src/ngui/store/GuildStoreItem.hx"
                global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
            }
            
            #line 306 "src/ngui/store/GuildStoreItem.hx"
            _g4 = global::model.system.TreasureSystem.m_instance;
            #line 308 "src/ngui/store/GuildStoreItem.hx"
            // Passing no multiplier, instead of 1, leaves the scaling choice to
            // getDeterministicRewards. This list is used only to tell whether a pack is in the
            // reward.
            global::model.Result _g5 = _g4.getDeterministicRewards(storeComponent.rewardsOrTreasureIDs, default(global::haxe.lang.Null<double>));
            #line 308 "src/ngui/store/GuildStoreItem.hx"
            // An error here ends refresh after grabAmount was worked out but before any label or
            // icon is written.
            switch (_g5.index) {
                case 0:
                {
                    global::System.String message4 = global::haxe.lang.Runtime.toString(_g5.@params[0]);
                    #line 309 "src/ngui/store/GuildStoreItem.hx"
                    return global::model.Result.Error(message4);
                }
                
                case 1:
                {
                    global::model.system.RewardsReturn rewards1 = ((global::model.system.RewardsReturn) (_g5.@params[0]) );
                    #line 311 "src/ngui/store/GuildStoreItem.hx"
                    rewards = rewards1;
                    #line 312 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
            
            }
            
            #line 317 "src/ngui/store/GuildStoreItem.hx"
            // isGrabBag only records that the pack-count text was written, so that the bare-number
            // text below is skipped; it does not depend on the grab bag template check earlier.
            bool isGrabBag = false;
            #line 319 "src/ngui/store/GuildStoreItem.hx"
            {
                #line 319 "src/ngui/store/GuildStoreItem.hx"
                int _g6 = 0;
                #line 319 "src/ngui/store/GuildStoreItem.hx"
                global::haxe.root.Array<object> _g7 = rewards.items;
                #line 319 "src/ngui/store/GuildStoreItem.hx"
                // The loop scans the deterministic rewards of the store entry, not rewardReward's
                // entries, for an item that carries a PackComponent.
                while (_g6 < _g7.length) {
                    #line 319 "src/ngui/store/GuildStoreItem.hx"
                    global::model.system.RewardsReturnItemEntry rewardReturnItemEntry = ((global::model.system.RewardsReturnItemEntry) (_g7[_g6]) );
                    #line 319 "src/ngui/store/GuildStoreItem.hx"
                    _g6++;
                    #line 321 "src/ngui/store/GuildStoreItem.hx"
                    // The first reward item that carries a PackComponent switches the label to the
                    // localized pack-count text, such as "5 packs" for grabAmount 5. Any later
                    // pack items are ignored because of the break.
                    if (rewardReturnItemEntry.item.hasComponent(typeof(global::model.component.pack.PackComponent))) {
                        #line 322 "src/ngui/store/GuildStoreItem.hx"
                        int countPackText = 0;
                        #line 323 "src/ngui/store/GuildStoreItem.hx"
                        global::model.component.locale.LocaleComponent locale = null;
                        #line 325 "src/ngui/store/GuildStoreItem.hx"
                        // The locale template is loaded on first use and cached in
                        // Locale.m_template. A failed lookup is ignored and leaves the cache null.
                        if (global::ngui.Locale.m_template == null) {
                            #line 326 "src/ngui/store/GuildStoreItem.hx"
                            global::model.Result _g8 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                            #line 326 "src/ngui/store/GuildStoreItem.hx"
                            switch (_g8.index) {
                                case 1:
                                {
                                    global::model.component.locale.LocaleComponent l = ((global::model.component.locale.LocaleComponent) (_g8.@params[0]) );
                                    #line 329 "src/ngui/store/GuildStoreItem.hx"
                                    global::ngui.Locale.m_template = l;
                                    #line 329 "src/ngui/store/GuildStoreItem.hx"
                                    break;
                                }
                            
                            }
                            
                        }
                        
                        #line 331 "src/ngui/store/GuildStoreItem.hx"
                        locale = global::ngui.Locale.m_template;
                        #line 332 "src/ngui/store/GuildStoreItem.hx"
                        // The pack-count entry of the locale template is translated with
                        // grabAmount as its only Integer parameter.
                        countPackText = locale.guild_inventory_pack_count;
                        #line 335 "src/ngui/store/GuildStoreItem.hx"
                        amountField.text = global::utils.LocaleUtils.translate(((int) (countPackText) ), new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.Integer(grabAmount)}));
                        #line 337 "src/ngui/store/GuildStoreItem.hx"
                        isGrabBag = true;
                        #line 338 "src/ngui/store/GuildStoreItem.hx"
                        break;
                    }
                    
                }
                
            }
            
            #line 340 "src/ngui/store/GuildStoreItem.hx"
            // A reward with no pack item shows the bare number, such as "5".
            if (!isGrabBag) {
                #line 342 "src/ngui/store/GuildStoreItem.hx"
                amountField.text = ((global::System.String) (global::haxe.lang.Runtime.concat(((global::System.String) ("")), global::haxe.lang.Runtime.toString(((global::System.Object) ((grabAmount)) )))) );
            }
            
            #line 345 "src/ngui/store/GuildStoreItem.hx"
            // The icon comes from the item named by the first reward entry, so the icon and the
            // amount always describe the same entry.
            string itemId = ((global::model.component.reward.RewardEntry) (((global::haxe.root.Array) (rewardReward.rewardEntries) )[0]) ).itemID;
            #line 347 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.item.ItemComponent item = null;
            #line 349 "src/ngui/store/GuildStoreItem.hx"
            // An item lookup error ends refresh after the amount label has been written, so the
            // icon keeps whatever sprite it had before.
            global::model.Result _g9 = global::model.entity.ModelEntity.getSingletonComponent<object>(itemId, default(global::model.entity.ModelEntity), typeof(global::model.component.item.ItemComponent));
            #line 349 "src/ngui/store/GuildStoreItem.hx"
            switch (_g9.index) {
                case 0:
                {
                    global::System.String message6 = global::haxe.lang.Runtime.toString(_g9.@params[0]);
                    #line 350 "src/ngui/store/GuildStoreItem.hx"
                    return global::model.Result.Error(message6);
                }
                
                case 1:
                {
                    global::model.component.item.ItemComponent item1 = ((global::model.component.item.ItemComponent) (_g9.@params[0]) );
                    #line 352 "src/ngui/store/GuildStoreItem.hx"
                    item = item1;
                    #line 353 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
            
            }
            
            #line 356 "src/ngui/store/GuildStoreItem.hx"
            // The sprite name is the item's icon value, taken as is.
            iconField.spriteName = item.icon;
            #line 358 "src/ngui/store/GuildStoreItem.hx"
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Gate for buying. Non-officers get an error notice. Officers go through the affordability
        /// check and then a confirmation dialog. The method returns Success in every branch except
        /// a failure to find the guild.
        /// </summary>
        public override global::model.Result onClickBuy() {
            #line 274 "src/ngui/store/GuildStoreItem.hx"
            // _gthis holds the card for the officer callback built further down.
            global::ngui.store.GuildStoreItem _gthis = this;
            #line 278 "src/ngui/store/GuildStoreItem.hx"
            global::model.entity.ModelEntity playerGuild = default(global::model.entity.ModelEntity);
            #line 279 "src/ngui/store/GuildStoreItem.hx"
            global::model.system.GuildSystem _g = null;
            #line 279 "src/ngui/store/GuildStoreItem.hx"
            if (global::model.system.GuildSystem.m_instance == null) {
                #line 279 "src/ngui/store/GuildStoreItem.hx"
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            #line 279 "src/ngui/store/GuildStoreItem.hx"
            _g = global::model.system.GuildSystem.m_instance;
            #line 281 "src/ngui/store/GuildStoreItem.hx"
            // If the player's guild cannot be resolved, the click returns an error before any rank
            // check or popup, so no purchase path starts.
            global::model.Result _g1 = _g.getPlayerGuild();
            #line 281 "src/ngui/store/GuildStoreItem.hx"
            switch (_g1.index) {
                case 0:
                {
                    global::System.String message = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                    #line 282 "src/ngui/store/GuildStoreItem.hx"
                    return global::model.Result.Error(message);
                }
                
                case 1:
                {
                    global::model.entity.ModelEntity playerGuild1 = ((global::model.entity.ModelEntity) (_g1.@params[0]) );
                    #line 284 "src/ngui/store/GuildStoreItem.hx"
                    playerGuild = playerGuild1;
                    #line 285 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
            
            }
            
            #line 294 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.guild.GuildComponent guild = null;
            #line 294 "src/ngui/store/GuildStoreItem.hx"
            global::model.entity.ModelEntity this1 = playerGuild;
            #line 294 "src/ngui/store/GuildStoreItem.hx"
            global::System.Type type = typeof(global::model.component.guild.GuildComponent);
            #line 294 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.guild.GuildComponent return1 = default(global::model.component.guild.GuildComponent);
            #line 294 "src/ngui/store/GuildStoreItem.hx"
            global::System.Type key = type;
            #line 294 "src/ngui/store/GuildStoreItem.hx"
            // The guild entity must carry a GuildComponent, because checkRank is called directly
            // on the result of this lookup.
            if (this1.m_componentTypeMap.exists(key)) {
                #line 294 "src/ngui/store/GuildStoreItem.hx"
                return1 = ((global::model.component.guild.GuildComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(key).value) ))) ));
            }
             else {
                #line 294 "src/ngui/store/GuildStoreItem.hx"
                return1 = ((global::model.component.guild.GuildComponent) (this1.getComponent_<global::System.Object>(type)) );
            }
            
            #line 294 "src/ngui/store/GuildStoreItem.hx"
            guild = return1;
            #line 296 "src/ngui/store/GuildStoreItem.hx"
            string playerId = null;
            #line 297 "src/ngui/store/GuildStoreItem.hx"
            global::model.system.PlayerSystem _g2 = null;
            #line 297 "src/ngui/store/GuildStoreItem.hx"
            if (global::model.system.PlayerSystem.m_instance == null) {
                #line 297 "src/ngui/store/GuildStoreItem.hx"
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            #line 297 "src/ngui/store/GuildStoreItem.hx"
            _g2 = global::model.system.PlayerSystem.m_instance;
            #line 301 "src/ngui/store/GuildStoreItem.hx"
            {
                #line 301 "src/ngui/store/GuildStoreItem.hx"
                // The session service is fetched from ServiceLocator by its interface type and
                // must be registered for the player ID to be read.
                object sessionService = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) );
                #line 301 "src/ngui/store/GuildStoreItem.hx"
                playerId = ((global::System.String) (((global::model.service.session.ISessionService) (sessionService) ).get_playerID()) );
            }
            
            #line 303 "src/ngui/store/GuildStoreItem.hx"
            // The rank check is against Officer, so only players at that rank pass; the extra true
            // flag is passed unchanged to checkRank. The player ID comes from the session service,
            // not from the guild entity.
            bool checkRank = guild.checkRank(playerId, global::model.component.guild.GuildRank.Officer, ((global::haxe.lang.Null<bool>) (new global::haxe.lang.Null<bool>(true, true)) ));
            #line 364 "src/ngui/store/GuildStoreItem.hx"
            if (!checkRank) {
                #line 365 "src/ngui/store/GuildStoreItem.hx"
                global::model.component.locale.LocaleComponent locale = null;
                #line 366 "src/ngui/store/GuildStoreItem.hx"
                // The locale template is loaded here only if no earlier code has cached it; its
                // officer error title heads the notice.
                if (global::ngui.Locale.m_template == null) {
                    #line 367 "src/ngui/store/GuildStoreItem.hx"
                    global::model.Result _g9 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                    #line 367 "src/ngui/store/GuildStoreItem.hx"
                    switch (_g9.index) {
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent l = ((global::model.component.locale.LocaleComponent) (_g9.@params[0]) );
                            #line 370 "src/ngui/store/GuildStoreItem.hx"
                            global::ngui.Locale.m_template = l;
                            #line 370 "src/ngui/store/GuildStoreItem.hx"
                            break;
                        }
                    
                    }
                    
                }
                
                #line 372 "src/ngui/store/GuildStoreItem.hx"
                locale = global::ngui.Locale.m_template;
                #line 373 "src/ngui/store/GuildStoreItem.hx"
                global::model.component.locale.LocaleComponent locale1 = null;
                #line 374 "src/ngui/store/GuildStoreItem.hx"
                // This is a second read of the same cache. Once the first block has loaded the
                // template, this check finds it set and skips the load, so locale and locale1 are
                // the same object.
                if (global::ngui.Locale.m_template == null) {
                    #line 375 "src/ngui/store/GuildStoreItem.hx"
                    global::model.Result _g10 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.LocaleComponent));
                    #line 375 "src/ngui/store/GuildStoreItem.hx"
                    switch (_g10.index) {
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent l1 = ((global::model.component.locale.LocaleComponent) (_g10.@params[0]) );
                            #line 378 "src/ngui/store/GuildStoreItem.hx"
                            global::ngui.Locale.m_template = l1;
                            #line 378 "src/ngui/store/GuildStoreItem.hx"
                            break;
                        }
                    
                    }
                    
                }
                
                #line 380 "src/ngui/store/GuildStoreItem.hx"
                locale1 = global::ngui.Locale.m_template;
                #line 382 "src/ngui/store/GuildStoreItem.hx"
                global::model.component.locale.PreloadLocaleComponent preloadLocaleTemplate = null;
                #line 383 "src/ngui/store/GuildStoreItem.hx"
                // The preload locale lives in its own cache, Locale.m_preload, and is loaded the
                // same way on first use; its button_continue text labels the notice's only button.
                if (global::ngui.Locale.m_preload == null) {
                    #line 384 "src/ngui/store/GuildStoreItem.hx"
                    global::model.Result _g11 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::model.entity.ModelEntity), typeof(global::model.component.locale.PreloadLocaleComponent));
                    #line 384 "src/ngui/store/GuildStoreItem.hx"
                    switch (_g11.index) {
                        case 1:
                        {
                            global::model.component.locale.PreloadLocaleComponent l2 = ((global::model.component.locale.PreloadLocaleComponent) (_g11.@params[0]) );
                            #line 387 "src/ngui/store/GuildStoreItem.hx"
                            global::ngui.Locale.m_preload = l2;
                            #line 387 "src/ngui/store/GuildStoreItem.hx"
                            break;
                        }
                    
                    }
                    
                }
                
                #line 389 "src/ngui/store/GuildStoreItem.hx"
                preloadLocaleTemplate = global::ngui.Locale.m_preload;
                #line 391 "src/ngui/store/GuildStoreItem.hx"
                global::ngui.store.GuildStoreItem_onClickBuy_114__Fun continueCallback = null;
                // The continue callback does no work and only returns Success. One shared instance
                // is cached in __hx_current and reused on every later click, so repeated
                // non-officer clicks build no new callbacks.
                if (global::ngui.store.GuildStoreItem_onClickBuy_114__Fun.__hx_current != null) {
                    continueCallback = global::ngui.store.GuildStoreItem_onClickBuy_114__Fun.__hx_current;
                }
                 else {
                    continueCallback = new global::ngui.store.GuildStoreItem_onClickBuy_114__Fun();
                    global::ngui.store.GuildStoreItem_onClickBuy_114__Fun.__hx_current = continueCallback;
                }
                
                global::haxe.lang.Function callback2 = ((global::haxe.lang.Function) (continueCallback) );
                #line 396 "src/ngui/store/GuildStoreItem.hx"
                {
                    #line 396 "src/ngui/store/GuildStoreItem.hx"
                    // The non-officer notice uses the title and description from the loaded locale
                    // template and the continue button text from the preload locale. The continue
                    // callback only closes the flow and never starts a purchase.
                    global::ngui.Notification notification1 = new global::ngui.Notification(locale.store_guild_error_officer_title, default(global::haxe.root.Array<object>), locale1.store_guild_error_officer_description, default(global::haxe.root.Array<object>), preloadLocaleTemplate.button_continue, ((global::haxe.lang.Function) (callback2) ), default(global::haxe.lang.Null<int>), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), default(global::ngui.NotificationUIType));
                    #line 394 "src/ngui/store/GuildStoreItem.hx"
                    global::ngui.PopupManager _g10 = null;
                    #line 394 "src/ngui/store/GuildStoreItem.hx"
                    // PopupManager is created on first use and shared through s_instance. The
                    // notice is shown with true as the second argument and ErrorGameMode.onResult
                    // as the result handler, the same arguments the confirmation dialog gets.
                    if (global::ngui.PopupManager.s_instance == null) {
                        #line 394 "src/ngui/store/GuildStoreItem.hx"
                        global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                    }
                    
                    #line 394 "src/ngui/store/GuildStoreItem.hx"
                    _g10 = global::ngui.PopupManager.s_instance;
                    #line 394 "src/ngui/store/GuildStoreItem.hx"
                    _g10.show<object>(((global::ngui.Notification) (notification1) ), new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                }
            }
             else {
                #line 404 "src/ngui/store/GuildStoreItem.hx"
                // callback2 captures the card, so the affordability answer can refresh this card's
                // store tab and open the dialog for it.
                global::haxe.lang.Function callback2 = ((global::haxe.lang.Function) (new global::ngui.store.GuildStoreItem_onClickBuy_121__Fun(_gthis)) );
                #line 404 "src/ngui/store/GuildStoreItem.hx"
                // Only officers reach this branch. The affordability check gets one entry naming
                // this store entry ID with a quantity of 1 and the current cost multiplier. Its
                // answer is handed to the callback built just above, which opens the confirmation
                // dialog only when the check reports true.
                global::ngui.CurrencyPrompt.checkCanAfford(new global::haxe.root.Array<object>(new object[]{new global::haxe.lang.DynamicObject(new int[]{355793644}, new object[]{this.storeEntryID}, new int[]{1331084153, 1829661742}, new double[]{((double) (1) ), ((double) (this.costMult) )})}), new global::ngui.store.GuildStoreItem_onClickBuy_134__Fun(callback2));
            }
            
            #line 436 "src/ngui/store/GuildStoreItem.hx"
            // Both branches only start a popup or an affordability check, so this Success means
            // the click was handled, not that anything was bought.
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Sends the guild buy for this entry. The result is handled by the callback, which also
        /// receives __return.
        /// </summary>
        public override void purchase(global::haxe.lang.Function __return) {
            #line 440 "src/ngui/store/GuildStoreItem.hx"
            // _gthis lets the purchase callback reach the card after this method has returned.
            global::ngui.store.GuildStoreItem _gthis = this;
            #line 442 "src/ngui/store/GuildStoreItem.hx"
            // The activity indicator is shown before the guild buy request is sent. Hiding it is
            // left to the purchase callback built below.
            global::ui.ActivityIndicator.show();
            #line 444 "src/ngui/store/GuildStoreItem.hx"
            // buyResult is a one-element array so the purchase callback can share and update the
            // slot after it is created. It starts out holding the default value.
            global::model.system.GuildBuyResult[] buyResult = new global::model.system.GuildBuyResult[]{default(global::model.system.GuildBuyResult)};
            #line 448 "src/ngui/store/GuildStoreItem.hx"
            // The callback holds buyResult, the card and __return. The caller's __return is called
            // from that callback and never from purchase itself.
            global::haxe.lang.Function callback2 = ((global::haxe.lang.Function) (new global::ngui.store.GuildStoreItem_purchase_144__Fun(buyResult, _gthis, __return)) );
            #line 470 "src/ngui/store/GuildStoreItem.hx"
            global::model.system.GuildSystem _g = null;
            #line 470 "src/ngui/store/GuildStoreItem.hx"
            // GuildSystem is created on first use and shared through its static m_instance, the
            // same instance that onClickBuy asks for the player's guild.
            if (global::model.system.GuildSystem.m_instance == null) {
                #line 470 "src/ngui/store/GuildStoreItem.hx"
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            #line 470 "src/ngui/store/GuildStoreItem.hx"
            _g = global::model.system.GuildSystem.m_instance;
            #line 472 "src/ngui/store/GuildStoreItem.hx"
            // The buy request is keyed by the store entry's template ID, not by storeEntryID.
            _g.buy(this.m_storeEntry.templateID, callback2);
        }
        
        
        /// <summary>
        /// Loads the card art for the entry. A reward containing a pack shows that pack's guild
        /// icon instead of the store card art.
        /// </summary>
        public override global::model.Result loadCardIcon(global::haxe.lang.Function loadCallback) {
            #line 119 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.store.StoreComponent store = null;
            #line 119 "src/ngui/store/GuildStoreItem.hx"
            global::model.entity.ModelEntity this1 = this.m_storeEntry;
            #line 119 "src/ngui/store/GuildStoreItem.hx"
            global::System.Type type = typeof(global::model.component.store.StoreComponent);
            #line 119 "src/ngui/store/GuildStoreItem.hx"
            global::model.component.store.StoreComponent return1 = default(global::model.component.store.StoreComponent);
            #line 119 "src/ngui/store/GuildStoreItem.hx"
            global::System.Type key = type;
            #line 119 "src/ngui/store/GuildStoreItem.hx"
            // This is the same cached lookup of the StoreComponent; its cardPath and
            // rewardsOrTreasureIDs are read below.
            if (this1.m_componentTypeMap.exists(key)) {
                #line 119 "src/ngui/store/GuildStoreItem.hx"
                return1 = ((global::model.component.store.StoreComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this1.m_componentTypeMap.@get(key).value) ))) ));
            }
             else {
                #line 119 "src/ngui/store/GuildStoreItem.hx"
                return1 = ((global::model.component.store.StoreComponent) (this1.getComponent_<global::System.Object>(type)) );
            }
            
            #line 119 "src/ngui/store/GuildStoreItem.hx"
            store = return1;
            #line 151 "src/ngui/store/GuildStoreItem.hx"
            // When the prefab has no cardIcon child, no texture is loaded and loadCallback is
            // never called, yet the method still returns Success.
            global::UnityEngine.Transform cardIcon = this.gameObject.transform.Find("cardIcon");
            #line 152 "src/ngui/store/GuildStoreItem.hx"
            if (cardIcon != null) {
                #line 153 "src/ngui/store/GuildStoreItem.hx"
                // The UITexture on cardIcon is taken as found and passed on to loadCallback as its
                // first object argument.
                object val = global::hugs.ComponentMethods.getTypedComponent<object>(cardIcon, typeof(global::UITexture));
                #line 154 "src/ngui/store/GuildStoreItem.hx"
                global::UITexture cardArtTexture = ((global::UITexture) (val) );
                #line 156 "src/ngui/store/GuildStoreItem.hx"
                // The store card path is the default. It is replaced by the guild inventory icon
                // of the first pack item in the rewards, if there is one.
                string path = store.cardPath;
                #line 157 "src/ngui/store/GuildStoreItem.hx"
                global::model.system.RewardsReturn rewards = null;
                #line 158 "src/ngui/store/GuildStoreItem.hx"
                global::model.system.TreasureSystem _g = null;
                #line 158 "src/ngui/store/GuildStoreItem.hx"
                // This is the shared TreasureSystem instance, created here on first use, as in
                // refresh.
                if (global::model.system.TreasureSystem.m_instance == null) {
                    #line 158 "src/ngui/store/GuildStoreItem.hx"
                    global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
                }
                
                #line 158 "src/ngui/store/GuildStoreItem.hx"
                _g = global::model.system.TreasureSystem.m_instance;
                #line 159 "src/ngui/store/GuildStoreItem.hx"
                // An error resolving the rewards aborts the load before loadCallback runs.
                global::model.Result _g1 = _g.getDeterministicRewards(store.rewardsOrTreasureIDs, default(global::haxe.lang.Null<double>));
                #line 159 "src/ngui/store/GuildStoreItem.hx"
                switch (_g1.index) {
                    case 0:
                    {
                        global::System.String message = global::haxe.lang.Runtime.toString(_g1.@params[0]);
                        #line 160 "src/ngui/store/GuildStoreItem.hx"
                        return global::model.Result.Error(message);
                    }
                    
                    case 1:
                    {
                        global::model.system.RewardsReturn rewards1 = ((global::model.system.RewardsReturn) (_g1.@params[0]) );
                        #line 162 "src/ngui/store/GuildStoreItem.hx"
                        rewards = rewards1;
                        #line 163 "src/ngui/store/GuildStoreItem.hx"
                        break;
                    }
                
                }
                
                #line 165 "src/ngui/store/GuildStoreItem.hx"
                {
                    #line 165 "src/ngui/store/GuildStoreItem.hx"
                    int _g2 = 0;
                    #line 165 "src/ngui/store/GuildStoreItem.hx"
                    global::haxe.root.Array<object> _g3 = rewards.items;
                    #line 165 "src/ngui/store/GuildStoreItem.hx"
                    // Only the first pack item counts, because of the break. Rewards [coins,
                    // packA, packB] use packA's icon, and rewards with no pack keep cardPath.
                    while (_g2 < _g3.length) {
                        #line 165 "src/ngui/store/GuildStoreItem.hx"
                        global::model.system.RewardsReturnItemEntry rewardReturnItemEntry = ((global::model.system.RewardsReturnItemEntry) (_g3[_g2]) );
                        #line 165 "src/ngui/store/GuildStoreItem.hx"
                        _g2++;
                        #line 167 "src/ngui/store/GuildStoreItem.hx"
                        if (rewardReturnItemEntry.item.hasComponent(typeof(global::model.component.pack.PackComponent))) {
                            #line 168 "src/ngui/store/GuildStoreItem.hx"
                            global::model.component.item.ItemComponent item = null;
                            #line 169 "src/ngui/store/GuildStoreItem.hx"
                            global::model.entity.ModelEntity this2 = rewardReturnItemEntry.item;
                            #line 169 "src/ngui/store/GuildStoreItem.hx"
                            global::System.Type type1 = typeof(global::model.component.item.ItemComponent);
                            #line 169 "src/ngui/store/GuildStoreItem.hx"
                            global::model.component.item.ItemComponent return2 = default(global::model.component.item.ItemComponent);
                            #line 169 "src/ngui/store/GuildStoreItem.hx"
                            global::System.Type key1 = type1;
                            #line 169 "src/ngui/store/GuildStoreItem.hx"
                            if (this2.m_componentTypeMap.exists(key1)) {
                                #line 169 "src/ngui/store/GuildStoreItem.hx"
                                return2 = ((global::model.component.item.ItemComponent) (((global::System.Object) (((global::model.component.ModelComponent) (this2.m_componentTypeMap.@get(key1).value) ))) ));
                            }
                             else {
                                #line 169 "src/ngui/store/GuildStoreItem.hx"
                                return2 = ((global::model.component.item.ItemComponent) (this2.getComponent_<global::System.Object>(type1)) );
                            }
                            
                            #line 169 "src/ngui/store/GuildStoreItem.hx"
                            item = return2;
                            #line 171 "src/ngui/store/GuildStoreItem.hx"
                            // The resulting path is "UI/Layouts/store/" followed by the item's
                            // guildInventoryIcon. For example, an icon value of "packA" gives
                            // "UI/Layouts/store/packA".
                            path = global::haxe.lang.Runtime.concat("UI/Layouts/store/", item.guildInventoryIcon);
                            #line 172 "src/ngui/store/GuildStoreItem.hx"
                            break;
                        }
                        
                    }
                    
                }
                
                #line 175 "src/ngui/store/GuildStoreItem.hx"
                // loadCallback receives the texture and the chosen path in its object arguments.
                // It runs once per call, and only when cardIcon exists and the rewards resolved.
                loadCallback.__hx_invoke2_o(((double) (0) ), cardArtTexture, ((double) (0) ), path);
            }
            
            #line 177 "src/ngui/store/GuildStoreItem.hx"
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Dynamic reads of the four overridden methods return closures bound to this card; any
        /// other name, matched by its hash, falls through to StoreItem.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            #line 4 "src/ngui/store/GuildStoreItem.hx"
            switch (hash) {
                case 1926907311:
                {
                    #line 4 "src/ngui/store/GuildStoreItem.hx"
                    return new global::haxe.lang.Closure(this, "loadCardIcon", 1926907311);
                }
                
                case 1640231873:
                {
                    #line 4 "src/ngui/store/GuildStoreItem.hx"
                    return new global::haxe.lang.Closure(this, "purchase", 1640231873);
                }
                
                case 1247260701:
                {
                    #line 4 "src/ngui/store/GuildStoreItem.hx"
                    return new global::haxe.lang.Closure(this, "onClickBuy", 1247260701);
                }
                
                case 1830869467:
                {
                    #line 4 "src/ngui/store/GuildStoreItem.hx"
                    return new global::haxe.lang.Closure(this, "refresh", 1830869467);
                }
                
                default:
                {
                    #line 4 "src/ngui/store/GuildStoreItem.hx"
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
            }
            
            #line 4 "src/ngui/store/GuildStoreItem.hx"
        }
        
        
        /// <summary>
        /// Template ID of the grab bag entry, whose card shows no amount or icon.
        /// </summary>
        public static string GRAB_BAG_TEMPLATE = "tt_store_guild_grab_bag_tier_1";
        
    }
}


namespace ngui.store {
    /// <summary>
    /// Continue callback for the non-officer notice. It takes no arguments, keeps no state and
    /// returns Success, which is why one instance can be shared through __hx_current.
    /// </summary>
    public class GuildStoreItem_onClickBuy_114__Fun : global::haxe.lang.Function {
        /// <summary>
        /// Shared instance, null until the first non-officer click creates it; later clicks reuse
        /// it.
        /// </summary>
        public static global::ngui.store.GuildStoreItem_onClickBuy_114__Fun __hx_current;
        
        public   GuildStoreItem_onClickBuy_114__Fun() : base(0, 0) {
        }
        
        
        public override object __hx_invoke0_o() {
            #line 394 "src/ngui/store/GuildStoreItem.hx"
            return global::model.Nothing.Success;
        }
        
        
    }
}


namespace ngui.store {
    /// <summary>
    /// Callback that receives the affordability result for an officer's purchase.
    /// </summary>
    public class GuildStoreItem_onClickBuy_121__Fun : global::haxe.lang.Function {
        /// <summary>
        /// _g is the card that started the affordability check; its store tab is refreshed, and the
        /// confirmation dialog is built for it.
        /// </summary>
        public global::ngui.store.GuildStoreItem _g;
        
        public   GuildStoreItem_onClickBuy_121__Fun(global::ngui.store.GuildStoreItem _g) : base(1, 0) {
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            #line 405 "src/ngui/store/GuildStoreItem.hx"
            // The Result arrives in the object argument, as in the currency tab callback, and is
            // unwrapped the same way.
            global::model.Result _e = ((global::model.Result) (((global::model.Result) (((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((double) (__fn_float1) ) : ((object) (((global::model.Result) (__fn_dyn1) ))) )) )) ));
            #line 405 "src/ngui/store/GuildStoreItem.hx"
            switch (_e.index) {
                case 1:
                {
                    // The success payload is the affordability answer, read as a bool.
                    bool value = global::haxe.lang.Runtime.toBool(_e.@params[0]);
                    #line 407 "src/ngui/store/GuildStoreItem.hx"
                    // The bank is refreshed on every successful affordability answer, even when
                    // the player cannot afford the entry, so the displayed balance matches what
                    // the check used. If this refresh fails, the error is returned and no
                    // confirmation dialog is shown.
                    global::model.Result bankResult = this._g.m_storeTab.updateBank();
                    #line 407 "src/ngui/store/GuildStoreItem.hx"
                    switch (bankResult.index) {
                        case 0:
                        {
                            global::System.String message = global::haxe.lang.Runtime.toString(bankResult.@params[0]);
                            #line 408 "src/ngui/store/GuildStoreItem.hx"
                            return global::model.Result.Error(message);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing success = ((global::model.Nothing) (bankResult.@params[0]) );
                            #line 410 "src/ngui/store/GuildStoreItem.hx"
                            break;
                        }
                    
                    }
                    
                    #line 412 "src/ngui/store/GuildStoreItem.hx"
                    // A false value means the player cannot afford the entry. Nothing more is
                    // shown here and the result is passed back unchanged.
                    if (value) {
                        #line 413 "src/ngui/store/GuildStoreItem.hx"
                        // The dialog is built for this card, passed as a StoreItem.
                        global::ngui.store.ConfirmPurchaseDialog popup = new global::ngui.store.ConfirmPurchaseDialog(((global::ngui.store.StoreItem) (this._g) ));
                        #line 416 "src/ngui/store/GuildStoreItem.hx"
                        {
                            #line 416 "src/ngui/store/GuildStoreItem.hx"
                            global::ngui.PopupManager _g1 = null;
                            #line 416 "src/ngui/store/GuildStoreItem.hx"
                            if (global::ngui.PopupManager.s_instance == null) {
                                #line 416 "src/ngui/store/GuildStoreItem.hx"
                                // The dialog is shown through the shared PopupManager, with the
                                // same arguments as the officer notice.
                                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                            }
                            
                            #line 416 "src/ngui/store/GuildStoreItem.hx"
                            _g1 = global::ngui.PopupManager.s_instance;
                            #line 416 "src/ngui/store/GuildStoreItem.hx"
                            _g1.show<object>(((global::ngui.store.ConfirmPurchaseDialog) (popup) ), new global::haxe.lang.Null<bool>(true, true), new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                        }
                    }
                    
                    #line 406 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
                
                // An error from the affordability check is not reported here. It falls through and
                // is returned unchanged to the caller of this function.
                case 0:
                {
                    #line 406 "src/ngui/store/GuildStoreItem.hx"
                    break;
                }
            
            }
            
            #line 405 "src/ngui/store/GuildStoreItem.hx"
            // The callback always hands back the result it received, whether the check succeeded
            // or failed.
            return ((object) (_e) );
        }
        
        
    }
}
