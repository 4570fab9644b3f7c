/*
 * Shows one inventory currency's amount and icon in a UI made of child GameObjects. The
 * constructor finds named child groups under a root and then calls setCurrency. setCurrency
 * chooses which group holds the label and sprite and caches both. update then reads the amount
 * from the shared InventorySystem instance and the icon name from the currency's ItemComponent,
 * and writes them into those cached widgets. So setCurrency must run before update. The __hx_
 * members let the haxe.lang runtime create instances and get, set or call members by name.
 */
using System;
using haxe.lang;
using utils;
using model;
namespace ngui{
    public class CurrencyDisplay : haxe.lang.HxObject, continuation.Async
    {
        /// <summary>
        /// Leaves every field at its default (null); __hx_createEmpty uses this to make an instance
        /// without looking anything up.
        /// </summary>
        public CurrencyDisplay(haxe.lang.EmptyObject empty)
        {
        }
        
        
        public CurrencyDisplay(UnityEngine.GameObject gameObject, string currencyID)
        {
            ngui.CurrencyDisplay.__hx_ctor_ngui_CurrencyDisplay(this, gameObject, currencyID);
        }
        
        
        /// <summary>
        /// Sets the root to the child named "rootGroup", or to gameObject itself when no such child
        /// is found. The other groups are searched under that root, and any of them may stay null.
        /// </summary>
        public static   void __hx_ctor_ngui_CurrencyDisplay(ngui.CurrencyDisplay __temp_me1039, UnityEngine.GameObject gameObject, string currencyID)
        {
            __temp_me1039.m_rootGroup = utils.UnityUtils.findGameObject(gameObject, "rootGroup");
            // Unity's overloaded equality is used here, so a destroyed object also counts as
            // missing.
            if ((__temp_me1039.m_rootGroup == default(UnityEngine.Object)))
            {
                __temp_me1039.m_rootGroup = gameObject;
            }
            
            __temp_me1039.m_arenaPointsGroup = utils.UnityUtils.findGameObject(__temp_me1039.m_rootGroup, "arenaPointsGroup");
            __temp_me1039.m_currencyGroup = utils.UnityUtils.findGameObject(__temp_me1039.m_rootGroup, "currencyGroup");
            __temp_me1039.m_c3Group = utils.UnityUtils.findGameObject(__temp_me1039.m_rootGroup, "c3Group");
            __temp_me1039.m_bonusGroup = utils.UnityUtils.findGameObject(__temp_me1039.m_rootGroup, "bonusGroup");
            // Runs last so that setCurrency sees the groups just found.
            __temp_me1039.setCurrency(currencyID);
        }
        
        
        public static   object __hx_createEmpty()
        {
            return new ngui.CurrencyDisplay(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// arr[0] is cast to the GameObject and arr[1] is turned into the currency id string.
        /// </summary>
        public static   object __hx_create(haxe.root.Array arr)
        {
            return new ngui.CurrencyDisplay(((UnityEngine.GameObject) (arr[0]) ), haxe.lang.Runtime.toString(arr[1]));
        }
        
        
        /// <summary>
        /// A null id hides the whole root and skips the lookups, so the cached label and sprite
        /// keep their old values. Any other id shows the root and finds the label and sprite again
        /// under the chosen group.
        /// </summary>
        public virtual  void setCurrency(string currencyID)
        {
            this.m_currencyID = currencyID;
            this.m_rootGroup.SetActive(!(object.Equals(this.m_currencyID, default(string))));
            if (!(object.Equals(this.m_currencyID, default(string))))
            {
                UnityEngine.GameObject currencyGroup = this.m_rootGroup;
                // Switching between the two groups happens only when both exist; otherwise the
                // label and sprite are searched directly under the root.
                if (((this.m_c3Group != default(UnityEngine.Object)) && (this.m_currencyGroup != default(UnityEngine.Object))))
                {
                    // Example: with both groups present, "item_currency_cash" hides currencyGroup,
                    // shows c3Group and takes the widgets from c3Group; any other id does the
                    // reverse.
                    bool isCashSetting = object.Equals(this.m_currencyID, "item_currency_cash");
                    this.m_currencyGroup.SetActive(!(isCashSetting));
                    this.m_c3Group.SetActive(isCashSetting);
                    if (isCashSetting)
                    {
                        currencyGroup = this.m_c3Group;
                    }
                    else
                    {
                        currencyGroup = this.m_currencyGroup;
                    }
                    
                }
                
                this.m_currencyField = ((UILabel) (utils.UnityUtils.findComponent<object>(currencyGroup, "currencyField", typeof(UILabel))) );
                // The label shows "0" until the next update writes the real amount.
                this.m_currencyField.text = "0";
                this.m_icon = ((UISprite) (utils.UnityUtils.findComponent<object>(currencyGroup, "icon_currency_zombie", typeof(UISprite))) );
                // The arena points group is hidden whenever a currency is set, if that group
                // exists.
                this.setActiveIfExists(this.m_arenaPointsGroup, false);
            }
            
        }
        
        
        /// <summary>
        /// With a null id nothing is touched and Success is returned. Otherwise the amount is
        /// written first and the icon second, so if the icon lookup fails the label has already
        /// changed.
        /// </summary>
        public virtual  model.Result update()
        {
            if (!(object.Equals(this.m_currencyID, default(string))))
            {
                object amountValue = default(object);
                // Creates the shared InventorySystem on first use so that the lookup below has an
                // instance to read from.
                if ((model.system.InventorySystem.m_instance == default(model.system.InventorySystem)))
                {
                    model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                }
                
                model.system.InventorySystem inventory = model.system.InventorySystem.m_instance;
                model.Result amountResult = inventory.getAmountByTemplateID(this.m_currencyID, null);
                // Index 0 carries an error message, which is passed on as an Error result; index 1
                // carries the amount.
                switch (amountResult.index)
                {
                    case 0:
                    {
                        string errorMessage = haxe.lang.Runtime.toString(amountResult.@params[0]);
                        return model.Result.Error(errorMessage);
                    }
                    
                    
                    case 1:
                    {
                        int amount = haxe.lang.Runtime.toInt(amountResult.@params[0]);
                        amountValue = amount;
                        break;
                    }
                
                }
                
                // Std.string turns the boxed amount into text, so an amount of 250 shows as "250".
                string amountDisplayText = haxe.root.Std.@string(amountValue);
                this.m_currencyField.text = amountDisplayText;
                
                model.component.item.ItemComponent itemComp = default(model.component.item.ItemComponent);
                // Looks up the ItemComponent registered for the same currency id; its icon field
                // names the sprite to show.
                model.Result itemCompResult = model.entity.ModelEntity.getSingletonComponent<object>(this.m_currencyID, null, typeof(model.component.item.ItemComponent));
                switch (itemCompResult.index)
                {
                    case 0:
                    {
                        string errorMessage1 = haxe.lang.Runtime.toString(itemCompResult.@params[0]);
                        return model.Result.Error(errorMessage1);
                    }
                    
                    
                    case 1:
                    {
                        itemComp = ((model.component.item.ItemComponent) (itemCompResult.@params[0]) );
                        break;
                    }
                
                }
                
                this.m_icon.spriteName = itemComp.icon;
            }
            
            // Success is returned both when the display was refreshed and when no currency is set.
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Lets callers hide or show optional groups without checking for null first; a missing or
        /// destroyed group is ignored.
        /// </summary>
        public virtual  void setActiveIfExists(UnityEngine.GameObject group, bool active)
        {
            if ((group != default(UnityEngine.Object)))
            {
                group.SetActive(active);
            }
            
        }
        
        
        /// <summary>
        /// Null means no currency is shown; it is set only through setCurrency or __hx_setField.
        /// </summary>
        public  string m_currencyID;
        
        /// <summary>
        /// Found again on each non-null setCurrency; update writes the amount text into it.
        /// </summary>
        public  UILabel m_currencyField;
        
        /// <summary>
        /// Found together with the label; update sets its spriteName.
        /// </summary>
        public  UISprite m_icon;
        
        /// <summary>
        /// Either the "rootGroup" child or the constructor's own GameObject; setCurrency toggles
        /// its visibility.
        /// </summary>
        public  UnityEngine.GameObject m_rootGroup;
        
        public  UnityEngine.GameObject m_arenaPointsGroup;
        
        /// <summary>
        /// Holds the label and sprite for every currency except "item_currency_cash" when both
        /// groups exist.
        /// </summary>
        public  UnityEngine.GameObject m_currencyGroup;
        
        /// <summary>
        /// Holds the label and sprite for "item_currency_cash" when both groups exist.
        /// </summary>
        public  UnityEngine.GameObject m_c3Group;
        
        public  UnityEngine.GameObject m_bonusGroup;
        
        /// <summary>
        /// Picks a field by the hash argument, assigns value with a cast (the id goes through
        /// Runtime.toString) and returns value. Unknown hashes go to the base class.
        /// </summary>
        public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
        {
            switch (hash)
            {
                case 560125426:
                {
                    this.m_bonusGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 816088477:
                {
                    this.m_c3Group = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 664857500:
                {
                    this.m_currencyGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 760725799:
                {
                    this.m_arenaPointsGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 218947627:
                {
                    this.m_rootGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                
                case 229267403:
                {
                    this.m_icon = ((UISprite) (value) );
                    return value;
                }
                
                
                case 239062295:
                {
                    this.m_currencyField = ((UILabel) (value) );
                    return value;
                }
                
                
                case 220067646:
                {
                    this.m_currencyID = haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            
            }
        }
        
        
        /// <summary>
        /// Method hashes return a Closure bound to this instance, so the caller can invoke the
        /// method later. Field hashes return the field's current value, and unknown hashes fall
        /// through to the base class.
        /// </summary>
        public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 703360193:
                {
                    return new haxe.lang.Closure(this, "setActiveIfExists", 703360193);
                }
                
                
                case 117802505:
                {
                    return new haxe.lang.Closure(this, "update", 117802505);
                }
                
                
                case 1269158163:
                {
                    return new haxe.lang.Closure(this, "setCurrency", 1269158163);
                }
                
                
                case 560125426:
                {
                    return this.m_bonusGroup;
                }
                
                
                case 816088477:
                {
                    return this.m_c3Group;
                }
                
                
                case 664857500:
                {
                    return this.m_currencyGroup;
                }
                
                
                case 760725799:
                {
                    return this.m_arenaPointsGroup;
                }
                
                
                case 218947627:
                {
                    return this.m_rootGroup;
                }
                
                
                case 229267403:
                {
                    return this.m_icon;
                }
                
                
                case 239062295:
                {
                    return this.m_currencyField;
                }
                
                
                case 220067646:
                {
                    return this.m_currencyID;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
            }
        }
        
        
        /// <summary>
        /// update returns its Result. setActiveIfExists and setCurrency break out of the switch, so
        /// the method returns null for them.
        /// </summary>
        public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 703360193:
                {
                    this.setActiveIfExists(((UnityEngine.GameObject) (dynargs[0]) ), haxe.lang.Runtime.toBool(dynargs[1]));
                    break;
                }
                
                
                case 117802505:
                {
                    return this.update();
                }
                
                
                case 1269158163:
                {
                    this.setCurrency(haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Adds this class's field names first and then lets the base class append its own.
        /// </summary>
        public override   void __hx_getFields(haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_bonusGroup");
            baseArr.push("m_c3Group");
            baseArr.push("m_currencyGroup");
            baseArr.push("m_arenaPointsGroup");
            baseArr.push("m_rootGroup");
            baseArr.push("m_icon");
            baseArr.push("m_currencyField");
            baseArr.push("m_currencyID");
            base.__hx_getFields(baseArr);
        }
        
    }
}
