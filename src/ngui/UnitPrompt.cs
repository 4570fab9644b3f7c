/*
 * Decides whether the player may gain another unit and opens the unit management screen.
 * checkUnderUnitLimit queries the unit inventory's soft limit and the current FTUE step, and
 * returns an Error result if either query fails. When the limit check reports true and the step is
 * not variant 17, it shows a warning popup; it returns Success(true) only when no popup was
 * needed. The popup's confirm button calls onGotoUnitManagement(true), which pushes a blur, clears
 * popups and shows UnitManagement in Consume state as a modal. The close callback pops that blur
 * and forwards the result to onResult, so each push is paired with a pop.
 */
namespace ngui {
    using System;
    
    
    /// <summary>
    /// Has no instance state, and its constructors do nothing; all behaviour is in the static
    /// methods.
    /// </summary>
    public sealed class UnitPrompt : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        
        public UnitPrompt(haxe.lang.EmptyObject empty) {
        }
        
        
        public UnitPrompt() {
            ngui.UnitPrompt.__hx_ctor_ngui_UnitPrompt(this);
        }
        
        
        public static void __hx_ctor_ngui_UnitPrompt(ngui.UnitPrompt __temp_me1140) {
        }
        
        
        /// <summary>
        /// The Success value is true when the caller may proceed and false after the warning popup
        /// has been shown.
        /// </summary>
        public static model.Result checkUnderUnitLimit() {
            bool isOverLimit = false;
            model.system.InventorySystem inventorySystem = null;
            if (model.system.InventorySystem.m_instance == null) {
                model.system.InventorySystem.m_instance = new model.system.InventorySystem();
            }
            
            inventorySystem = model.system.InventorySystem.m_instance;
            // Variant 0 is an error with a message and variant 1 a success with a bool. An error
            // returns at once, before the FTUE step is read.
            model.Result __temp_switchsubj346 = inventorySystem.hasReachedSoftLimit(model.system.InventoryType.Unit, null);
            switch (__temp_switchsubj346.index) {
                case 0:
                {
                    string e = haxe.lang.Runtime.toString(__temp_switchsubj346.@params[0]);
                    model.Result onGood = model.Result.Error(e);
                    return onGood;
                }
                
                case 1:
                {
                    bool res = haxe.lang.Runtime.toBool(__temp_switchsubj346.@params[0]);
                    isOverLimit = res;
                    break;
                }
                
                default:
                {
                    break;
                }
                
            }
            
            model.component.player.FTUEStepType step = default(model.component.player.FTUEStepType);
            model.system.PlayerSystem playerSystem = null;
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            
            playerSystem = model.system.PlayerSystem.m_instance;
            // Same Error and Success split as above. The step is fetched even when the limit has
            // not been reached.
            model.Result __temp_switchsubj347 = playerSystem.getFTUEStep();
            switch (__temp_switchsubj347.index) {
                case 0:
                {
                    string e1 = haxe.lang.Runtime.toString(__temp_switchsubj347.@params[0]);
                    model.Result onBad = model.Result.Error(e1);
                    return onBad;
                }
                
                case 1:
                {
                    model.component.player.FTUEStepType res1 = ((model.component.player.FTUEStepType) (__temp_switchsubj347.@params[0]) );
                    step = res1;
                    break;
                }
                
                default:
                {
                    break;
                }
                
            }
            
            // Example: over the limit at step variant 17 gives isTutorial true and
            // disableForTutorial false, so there is no popup and the result is Success(true). Over
            // the limit at any other step shows the popup and returns Success(false).
            bool okay = isOverLimit;
            bool disableForTutorial = false;
            if (okay) {
                bool isTutorial;
                switch (step.index) {
                    case 17:
                    {
                        isTutorial = true;
                        break;
                    }
                    
                    default:
                    {
                        isTutorial = false;
                        break;
                    }
                    
                }
                
                if (isTutorial) {
                    disableForTutorial = false;
                }
                else {
                    disableForTutorial = true;
                }
                
            }
            
            bool showWarning = ((bool) (okay) ) && ((bool) (disableForTutorial) );
            if (showWarning) {
                model.component.locale.LocaleComponent locale = default(model.component.locale.LocaleComponent);
                // Each of the four lookups re-checks m_template, so after the first one succeeds
                // the rest only read the cache. If every lookup fails, all four locals are null.
                if (Locale.m_template == null) {
                    model.Result __temp_switchsubj349 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (__temp_switchsubj349.index) {
                        case 1:
                        {
                            model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (__temp_switchsubj349.@params[0]) );
                            Locale.m_template = component;
                            break;
                        }
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    
                }
                
                locale = Locale.m_template;
                model.component.locale.LocaleComponent locale1 = default(model.component.locale.LocaleComponent);
                if (Locale.m_template == null) {
                    model.Result __temp_switchsubj351 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (__temp_switchsubj351.index) {
                        case 1:
                        {
                            model.component.locale.LocaleComponent component1 = ((model.component.locale.LocaleComponent) (__temp_switchsubj351.@params[0]) );
                            Locale.m_template = component1;
                            break;
                        }
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    
                }
                
                locale1 = Locale.m_template;
                model.component.locale.LocaleComponent locale2 = default(model.component.locale.LocaleComponent);
                if (Locale.m_template == null) {
                    model.Result __temp_switchsubj353 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (__temp_switchsubj353.index) {
                        case 1:
                        {
                            model.component.locale.LocaleComponent component2 = ((model.component.locale.LocaleComponent) (__temp_switchsubj353.@params[0]) );
                            Locale.m_template = component2;
                            break;
                        }
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    
                }
                
                locale2 = Locale.m_template;
                // The confirm handler is stateless, so one instance is cached in __hx_current and
                // reused on later calls.
                ngui.UnitPrompt_checkUnderUnitLimit_37__Fun okFun;
                if (ngui.UnitPrompt_checkUnderUnitLimit_37__Fun.__hx_current != null) {
                    okFun = ngui.UnitPrompt_checkUnderUnitLimit_37__Fun.__hx_current;
                }
                else {
                    okFun = new ngui.UnitPrompt_checkUnderUnitLimit_37__Fun();
                    ngui.UnitPrompt_checkUnderUnitLimit_37__Fun.__hx_current = okFun;
                }
                
                haxe.lang.Function onOk = ((haxe.lang.Function) (okFun) );
                model.component.locale.LocaleComponent locale3 = default(model.component.locale.LocaleComponent);
                if (Locale.m_template == null) {
                    model.Result __temp_switchsubj355 = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (__temp_switchsubj355.index) {
                        case 1:
                        {
                            model.component.locale.LocaleComponent component3 = ((model.component.locale.LocaleComponent) (__temp_switchsubj355.@params[0]) );
                            Locale.m_template = component3;
                            break;
                        }
                        
                        default:
                        {
                            break;
                        }
                        
                    }
                    
                }
                
                locale3 = Locale.m_template;
                ngui.UnitPrompt_checkUnderUnitLimit_39__Fun cancelFun;
                if (ngui.UnitPrompt_checkUnderUnitLimit_39__Fun.__hx_current != null) {
                    cancelFun = ngui.UnitPrompt_checkUnderUnitLimit_39__Fun.__hx_current;
                }
                else {
                    cancelFun = new ngui.UnitPrompt_checkUnderUnitLimit_39__Fun();
                    ngui.UnitPrompt_checkUnderUnitLimit_39__Fun.__hx_current = cancelFun;
                }
                
                haxe.lang.Function onCancel = ((haxe.lang.Function) (cancelFun) );
                // Confirm leads to the unit management screen in Consume state, and cancel does
                // nothing.
                Notification n = new Notification(locale.unit_limit_prompt_title, default(haxe.root.Array<object>), locale1.unit_limit_prompt_message, default(haxe.root.Array<object>), locale2.unit_limit_prompt_confirm, onOk, new haxe.lang.Null<int>(locale3.unit_limit_prompt_cancel, true), onCancel, null, default(NotificationUIType));
                haxe.lang.Function action = ((haxe.lang.Function) (new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
                PopupManager popupManager = null;
                if (PopupManager.s_instance == null) {
                    PopupManager.s_instance = new PopupManager();
                }
                
                popupManager = PopupManager.s_instance;
                popupManager.show<object>(n, new haxe.lang.Null<bool>(true, true), action);
            }
            
            // The flag is negated so the value means "may proceed". Example: not over the limit
            // gives showWarning false and Success(true).
            return model.Result.Success((object) (!( showWarning )) );
        }
        
        
        /// <summary>
        /// flip picks Consume state instead of Default for the screen being opened.
        /// </summary>
        public static model.Result onGotoUnitManagement(bool flip) {
            ui.UIManager uiManager = null;
            if (ui.UIManager.s_instance == null) {
                ui.UIManager.s_instance = new ui.UIManager();
            }
            
            uiManager = ui.UIManager.s_instance;
            // The blur pushed here is popped by the close callback, so each opening must end in
            // exactly one close to keep the blur stack balanced.
            uiManager.blur.push();
            PopupManager popupManager = null;
            if (PopupManager.s_instance == null) {
                PopupManager.s_instance = new PopupManager();
            }
            
            popupManager = PopupManager.s_instance;
            // Existing popups are cleared before the modal is shown.
            popupManager.clear();
            ngui.UnitManagementState state = ((ngui.UnitManagementState) (ngui.UnitManagementState.Default) );
            if (flip) {
                state = ((ngui.UnitManagementState) (ngui.UnitManagementState.Consume) );
            }
            else {
                state = ((ngui.UnitManagementState) (ngui.UnitManagementState.Default) );
            }
            
            ngui.UnitManagement unitManagement = new ngui.UnitManagement(((ngui.UnitManagementState) (state) ));
            ngui.UnitPrompt_onGotoUnitManagement_79__Fun closeFun;
            if (ngui.UnitPrompt_onGotoUnitManagement_79__Fun.__hx_current != null) {
                closeFun = ngui.UnitPrompt_onGotoUnitManagement_79__Fun.__hx_current;
            }
            else {
                closeFun = new ngui.UnitPrompt_onGotoUnitManagement_79__Fun();
                ngui.UnitPrompt_onGotoUnitManagement_79__Fun.__hx_current = closeFun;
            }
            
            haxe.lang.Function onClose = ((haxe.lang.Function) (closeFun) );
            PopupManager popupManager1 = null;
            if (PopupManager.s_instance == null) {
                PopupManager.s_instance = new PopupManager();
            }
            
            popupManager1 = PopupManager.s_instance;
            // The close callback receives the modal's Result when the screen closes.
            popupManager1.showModal(unitManagement, default(haxe.lang.Null<bool>), onClose);
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Builds an instance without running the constructor body.
        /// </summary>
        public static object __hx_createEmpty() {
            return new ngui.UnitPrompt(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        public static object __hx_create(haxe.root.Array arr) {
            return new ngui.UnitPrompt();
        }
        
    }
    
    
    /// <summary>
    /// Confirm callback of the limit popup; it opens unit management in Consume state and returns
    /// that call's Result.
    /// </summary>
    public class UnitPrompt_checkUnderUnitLimit_37__Fun : haxe.lang.Function {
        
        public static ngui.UnitPrompt_checkUnderUnitLimit_37__Fun __hx_current;
        
        public UnitPrompt_checkUnderUnitLimit_37__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return ngui.UnitPrompt.onGotoUnitManagement(true);
        }
        
    }
    
    
    /// <summary>
    /// Cancel callback of the limit popup; it only reports success.
    /// </summary>
    public class UnitPrompt_checkUnderUnitLimit_39__Fun : haxe.lang.Function {
        
        public static ngui.UnitPrompt_checkUnderUnitLimit_39__Fun __hx_current;
        
        public UnitPrompt_checkUnderUnitLimit_39__Fun() : 
                base(0, 0) {
        }
        
        public override object __hx_invoke0_o() {
            return model.Nothing.Success;
        }
        
    }
    
    
    /// <summary>
    /// Close callback of the unit management modal. It undoes the blur from onGotoUnitManagement
    /// and reports the modal's result.
    /// </summary>
    public class UnitPrompt_onGotoUnitManagement_79__Fun : haxe.lang.Function {
        
        public static ngui.UnitPrompt_onGotoUnitManagement_79__Fun __hx_current;
        
        public UnitPrompt_onGotoUnitManagement_79__Fun() : 
                base(1, 0) {
        }
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result res = ((model.Result) (__fn_dyn1 ==  haxe.lang.Runtime.undefined ? ((object) (__fn_float1)) : __fn_dyn1) );
            ui.UIManager uiManager = null;
            if (ui.UIManager.s_instance == null) {
                ui.UIManager.s_instance = new ui.UIManager();
            }
            
            uiManager = ui.UIManager.s_instance;
            // Pops the blur pushed in onGotoUnitManagement, before the result is handled.
            uiManager.blur.pop();
            controller.gamemode.ErrorGameMode.onResult(((model.Result) (res) ));
            return null;
        }
        
    }
}
