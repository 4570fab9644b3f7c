/*
 * Runs a first-time-user step that leads the player to a quest log UI. start stores the player's
 * faction, and if the QUEST_LOG_VIEWED flag is already set it advances at once; otherwise it runs
 * update, and update runs again whenever a MetaTabGameMode comes through a game-mode event of
 * index 1. update reads the current tab's tabIndex. At index 3 it clears the attack tooltip,
 * pushes the UIManager widget-hide semaphore once, forces the WorldTab into ForceClickQuest and
 * restores the default HUD. At any other index it forces tab 3 and shows a faction-specific
 * talking-head tooltip at widget_anchor_attack. When a ModalPopupGameMode showing a QuestLog
 * arrives, the handler resets the WorldTab, pops the semaphore and advances the step.
 */
namespace controller.gamemode.ftue
{
    public class FirstQuestFTUEStep : MetaFTUEStep
    {
        /// <summary>
        /// Static, public and not readonly, so one value is shared by every instance and can be
        /// changed from anywhere.
        /// </summary>
        public static bool isInterruptible = true;

        /// <summary>
        /// Set in start from PlayerSystem, before update reads it to pick the tooltip text and pass
        /// the faction to the tooltip. It can also be written through __hx_setField.
        /// </summary>
        public global::model.Faction m_faction;

        /// <summary>
        /// Starts false, and the first case-3 update sets it to true when it pushes the semaphore.
        /// Nothing here sets it back, so later case-3 updates on the same instance do not push
        /// again.
        /// </summary>
        private bool m_widgetsHidden;

        /// <summary>
        /// Builds an instance through the base EmptyObject constructor without running the static
        /// initializer; __hx_createEmpty uses this path.
        /// </summary>
        public FirstQuestFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }

        /// <summary>
        /// Runs the implicit base constructor and then the static initializer, which is empty
        /// because no field needs a starting value.
        /// </summary>
        public FirstQuestFTUEStep()
        {
            __hx_ctor_controller_gamemode_ftue_FirstQuestFTUEStep(this);
        }

        public static void __hx_ctor_controller_gamemode_ftue_FirstQuestFTUEStep(FirstQuestFTUEStep instance)
        {
        }

        public static object __hx_createEmpty()
        {
            return new FirstQuestFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// The argument array is ignored, and the result is always a freshly constructed step.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr)
        {
            return new FirstQuestFTUEStep();
        }

        #region Singletons
        /// <summary>
        /// Lazily creates GameModeController.s_instance on first use and returns that same object
        /// after that.
        /// </summary>
        private static global::controller.gamemode.GameModeController getGameModeController()
        {
            if (global::controller.gamemode.GameModeController.s_instance == null)
            {
                global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
            }
            
            return global::controller.gamemode.GameModeController.s_instance;
        }
        
        private static global::model.system.PlayerSystem getPlayerSystem()
        {
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            return global::model.system.PlayerSystem.m_instance;
        }
        
        /// <summary>
        /// Lazily creates UIManager.s_instance, whose widgetHideSemaphore is pushed in update and
        /// popped in the quest-log path of onGameModeEvent, so both must reach the same object.
        /// </summary>
        private static global::ui.UIManager getUIManager()
        {
            if (global::ui.UIManager.s_instance == null)
            {
                global::ui.UIManager.s_instance = new global::ui.UIManager();
            }
            
            return global::ui.UIManager.s_instance;
        }
        
        /// <summary>
        /// The component is cached only on a result of index 1. Otherwise null is returned and the
        /// lookup is tried again on the next call.
        /// </summary>
        private static global::model.component.locale.LocaleComponent getLocale()
        {
            if (global::ngui.Locale.m_template == null)
            {
                global::model.Result getLocaleResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, ((global::System.Type)(typeof(global::model.component.locale.LocaleComponent))));
                switch (getLocaleResult.index)
                {
                    case 1:
                    {
                        global::ngui.Locale.m_template = ((global::model.component.locale.LocaleComponent)(getLocaleResult.@params[0]));
                        break;
                    }
                }
                
            }
            
            return global::ngui.Locale.m_template;
        }
        #endregion
        
        #region Overrides of FTUEStep
        /// <summary>
        /// The faction is read before base.start. A faction error returns before base.start runs or
        /// any handler is bound, and m_faction keeps its earlier value.
        /// </summary>
        public override global::model.Result start()
        {
            global::model.Result getFactionResult = getPlayerSystem().getFaction();
            switch (getFactionResult.index)
            {
                case 0:
                {
                    string error = ((string)(getFactionResult.@params[0]));
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    global::model.Faction faction = ((global::model.Faction)(((global::model.Faction)(getFactionResult.@params[0]))));
                    this.m_faction = faction;
                    break;
                }
            }
            
            global::model.Result baseResult = base.start();
            switch (baseResult.index)
            {
                case 0:
                {
                    string error = ((string)(baseResult.@params[0]));
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    global::model.Nothing ignored = ((global::model.Nothing)(baseResult.@params[0]));
                    break;
                }
            }
            
            // The handler is bound before the flag check, so it stays bound even when the step
            // advances at once, until end unbinds it.
            getGameModeController().signaler.bind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
            // Stays false unless the flag lookup succeeds. A failed lookup returns its error
            // instead of falling through to update.
            bool questLogViewed = false;
            // The QUEST_LOG_VIEWED flag lets a player who already opened the quest log skip this
            // step. update is skipped once advanceFTUE runs.
            global::model.Result getFlagResult = getPlayerSystem().getFlag(global::model.component.player.PlayerFlags.QUEST_LOG_VIEWED);
            switch (getFlagResult.index)
            {
                case 0:
                {
                    string error = ((string)(getFlagResult.@params[0]));
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    bool _questLogViewed = ((bool)(global::haxe.lang.Runtime.toBool(getFlagResult.@params[0])));
                    questLogViewed = _questLogViewed;
                    break;
                }
            }
            
            if (questLogViewed)
            {
                this.advanceFTUE();
                return global::model.Nothing.Success;
            }
            
            global::model.Result updateResult = this.update();
            switch (updateResult.index)
            {
                case 0:
                {
                    string error = ((string)(updateResult.@params[0]));
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    global::model.Nothing ignored = ((global::model.Nothing)(updateResult.@params[0]));
                    break;
                }
            }
            
            return global::model.Nothing.Success;
        }
        #endregion
        
        #region Overrides of FTUEStep
        /// <summary>
        /// base.end runs first. Its error returns before the game-mode handler is unbound.
        /// </summary>
        public override global::model.Result end()
        {
            global::model.Result baseResult = base.end();
            switch (baseResult.index)
            {
                case 0:
                {
                    string error = ((string)(baseResult.@params[0]));
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    global::model.Nothing ignored = ((global::model.Nothing)(baseResult.@params[0]));
                    break;
                }
            }
            
            getGameModeController().signaler.unbind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
            return global::model.Nothing.Success;
        }
        #endregion
        
        #region Event Handlers
        /// <summary>
        /// Only event index 1 is handled. Within it, a QuestLog popup finishes the step, any
        /// MetaTabGameMode reruns update, and other modes are ignored.
        /// </summary>
        public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event)
        {
            switch (((int)(@event.index)))
            {
                case 1:
                {
                    global::controller.gamemode.GameMode mode = ((global::controller.gamemode.GameMode)(@event.@params[0]));
                    if (mode is global::controller.gamemode.ModalPopupGameMode)
                    {
                        global::controller.gamemode.ModalPopupGameMode modalMode = default(global::controller.gamemode.ModalPopupGameMode);
                        modalMode = ((global::controller.gamemode.ModalPopupGameMode)(mode));
                        if (modalMode.ui is global::ngui.quest.QuestLog)
                        {
                            // The tabUI read is cast to WorldTab with no type check, so this path
                            // expects the current tab UI to be a WorldTab. The setState Result
                            // goes to ErrorGameMode.onResult.
                            global::controller.gamemode.MetaTabGameMode tabMode = ((global::controller.gamemode.MetaTabGameMode)(getGameModeController().getCurrentModeOfType<object>(((global::System.Type)(typeof(global::controller.gamemode.MetaTabGameMode<object>))))));
                            global::ngui.WorldTab worldTab = ((global::ngui.WorldTab)(haxe.lang.Runtime.getField(((object)(tabMode)), "tabUI", 182690793, true)));
                            global::controller.gamemode.ErrorGameMode.onResult(worldTab.setState(global::ngui.WorldTabState.Default));
                            // This pop balances the push made in update on the attack tab. update
                            // pushes only once in case 3, and only this path pops
                            // once.
                            getUIManager().widgetHideSemaphore.pop();
                            // advanceFTUE runs only after the WorldTab is reset and the semaphore
                            // is popped, so both happen before the step moves on.
                            this.advanceFTUE();
                        }
                        
                    }
                    else if (mode is global::controller.gamemode.MetaTabGameMode)
                    {
                        // Running update again on each tab-mode event keeps the tooltip and the
                        // forced state in step with whichever tab is now current.
                        global::controller.gamemode.ErrorGameMode.onResult(this.update());
                    }
                    
                    break;
                }
                
            }
        }
        #endregion
        
        #region FTUEStep State Logic
        /// <summary>
        /// Example: with tabIndex 1, the default branch hides the TeamTab buttons, forces tab 3 and
        /// shows the attack tooltip. The next MetaTabGameMode event reruns update, and once
        /// tabIndex reads 3, the tooltip is removed, widgets are hidden and the WorldTab waits for
        /// the quest click.
        /// </summary>
        public virtual global::model.Result update()
        {
            global::controller.gamemode.MetaTabGameMode tabMode = ((global::controller.gamemode.MetaTabGameMode)(((object)(getGameModeController().getCurrentModeOfType<object>(((global::System.Type)(typeof(global::controller.gamemode.MetaTabGameMode<object>))))))));
            // With no current tab mode there is nothing to steer yet, so Success is returned
            // without any change.
            if ((tabMode) == null)
            {
                return global::model.Nothing.Success;
            }
            
            // metaMode is used in both branches without a null check, so update expects a
            // MetaGameMode to be current whenever a tab mode is.
            global::controller.gamemode.MetaGameMode metaMode = ((global::controller.gamemode.MetaGameMode)(((object)(getGameModeController().getCurrentModeOfType<object>(((global::System.Type)(typeof(global::controller.gamemode.MetaGameMode))))))));
            // tabIndex is read by reflection as a number and truncated to int before the switch.
            switch (((int)(haxe.lang.Runtime.getField_f(((object)(tabMode)), "tabIndex", 750328957, true))))
            {
                case 3:
                {
                    // The tooltip at widget_anchor_attack is taken down first, because the player
                    // is already on tab index 3.
                    global::model.Result removeToolResult = global::ngui.UIUtils.removeTalkingHeadTooltip(utils.UnityUtils.findGameObject(metaMode.hud.gameObject, "navBar"), "widget_anchor_attack");
                    switch (removeToolResult.index)
                    {
                        case 0:
                        {
                            string error = ((string)(removeToolResult.@params[0]));
                            return global::model.Result.Error(error);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing ignored = ((global::model.Nothing)(removeToolResult.@params[0]));
                            break;
                        }
                    }
                    
                    if (!this.m_widgetsHidden)
                    {
                        getUIManager().widgetHideSemaphore.push();
                        this.m_widgetsHidden = true;
                    }
                    // The tabUI on tab index 3 is cast to WorldTab with no type check.
                    global::ngui.WorldTab worldTab = ((global::ngui.WorldTab)(haxe.lang.Runtime.getField(((object)(tabMode)), "tabUI", 182690793, true)));
                    global::model.Result worldTabStateResult = worldTab.setState(global::ngui.WorldTabState.ForceClickQuest);
                    switch (worldTabStateResult.index)
                    {
                        case 0:
                        {
                            string error = ((string)(worldTabStateResult.@params[0]));
                            return global::model.Result.Error(error);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing ignored = ((global::model.Nothing)(worldTabStateResult.@params[0]));
                            break;
                        }
                    }
                    
                    // Setting the HUD back to Default replaces the ForceSelectTab(3) state that
                    // the default branch set on an earlier run.
                    global::model.Result defaultResult = metaMode.hud.setHUDState(global::ngui.MetagameHUDState.Default);
                    switch (defaultResult.index)
                    {
                        case 0:
                        {
                            string error = ((string)(defaultResult.@params[0]));
                            return global::model.Result.Error(error);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing ignored = ((global::model.Nothing)(defaultResult.@params[0]));
                            break;
                        }
                    }
                    
                    break;
                }
                
                default:
                {
                    // tabIndex is read a second time. The setState Result on a TeamTab at index 1
                    // is not checked.
                    if (((int)(haxe.lang.Runtime.getField_f(((object)(tabMode)), "tabIndex", 750328957, true))) == 1)
                    {
                        ((global::ngui.TeamTab)(haxe.lang.Runtime.getField(((object)(tabMode)), "tabUI", 182690793, true))).setState(global::ngui.TeamTabState.HideButtons);
                    }
                    
                    // Forcing tab 3 points the player at the tab that the case-3 branch handles
                    // when update runs next.
                    global::model.Result misionTabSelectResult = metaMode.hud.setHUDState(global::ngui.MetagameHUDState.ForceSelectTab(3));
                    switch (misionTabSelectResult.index)
                    {
                        case 0:
                        {
                            string error = ((string)(misionTabSelectResult.@params[0]));
                            return global::model.Result.Error(error);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing ignored = ((global::model.Nothing)(misionTabSelectResult.@params[0]));
                            break;
                        }
                    }
                    
                    // tooltipKey stays 0 when m_faction is neither Human nor Zombie.
                    int tooltipKey = 0;
                    switch (this.m_faction)
                    {
                        case global::model.Faction.Human:
                        {
                            tooltipKey = getLocale().ftue_quest_attack_tab_h;
                            break;
                        }
                        
                        case global::model.Faction.Zombie:
                        {
                            tooltipKey = getLocale().ftue_quest_attack_tab_z;
                            break;
                        }
                        
                    }
                    
                    // The existing tooltip at widget_anchor_attack is not removed before this one
                    // is added. The returned GameObject is not kept, so case 3 removes the tooltip
                    // by its anchor name.
                    global::model.Result addToolResult = global::ngui.UIUtils.addTalkingHeadTooltip(utils.UnityUtils.findGameObject(metaMode.hud.gameObject, "navBar"), tooltipKey, global::model.TooltipArrowPosition.LowerRightPointer, this.m_faction, "widget_anchor_attack", default(global::haxe.lang.Function));
                    switch (addToolResult.index)
                    {
                        case 0:
                        {
                            string error = ((string)(addToolResult.@params[0]));
                            return global::model.Result.Error(error);
                        }
                        
                        case 1:
                        {
                            global::UnityEngine.GameObject _tooltip = ((global::UnityEngine.GameObject)(((global::UnityEngine.GameObject)(addToolResult.@params[0]))));
                            break;
                        }
                    }
                    
                    break;
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        #endregion
        
        #region Abstraction
        /// <summary>
        /// enterAction is ignored. The result is always a WorldMapGameMode with
        /// MetagameAction.Default(null), and returningFromMission is passed through unchanged.
        /// </summary>
        public override global::controller.gamemode.MetaTabGameMode createTabMode(global::controller.gamemode.MetagameAction enterAction, bool returningFromMission)
        {
            return new global::controller.gamemode.WorldMapGameMode(((global::controller.gamemode.MetagameAction)(global::controller.gamemode.MetagameAction.Default(default(string)))), returningFromMission);
        }
        #endregion

        #region Reflection
        /// <summary>
        /// Only the hash for m_faction is handled here, by casting the value to Faction. Every
        /// other hash goes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
        {
            if (hash == 844471178)
            {
                this.m_faction = ((global::model.Faction)(value));
                return value;
            }
            
            return base.__hx_setField(@field, hash, value, handleProperties);
        }

        /// <summary>
        /// Method hashes return a new Closure bound to this instance, and the m_faction hash
        /// returns the boxed enum value.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 689537212:
                    return new global::haxe.lang.Closure(this, "createTabMode", 689537212);
                case 117802505:
                    return new global::haxe.lang.Closure(this, "update", 117802505);
                case 644907718:
                    return new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
                case 5047259:
                    return new global::haxe.lang.Closure(this, "end", 5047259);
                case 67859554:
                    return new global::haxe.lang.Closure(this, "start", 67859554);
                case 844471178:
                    return this.m_faction;
                default:
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        /// <summary>
        /// start, end and createTabMode go through Runtime.slowCallField. update returns its Result
        /// directly, and onGameModeEvent takes dynargs[0] and returns null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 5047259:
                case 67859554:
                case 689537212:
                    return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
                case 117802505:
                    return this.update();
                case 644907718:
                    this.onGameModeEvent(((global::controller.gamemode.GameModeEvent)(dynargs[0])));
                    break;
                default:
                    return base.__hx_invokeField(@field, hash, dynargs);
            }
            
            return null;
        }

        /// <summary>
        /// Adds m_faction to the list before the base class adds its own field names.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
        {
            baseArr.push("m_faction");
            base.__hx_getFields(baseArr);
        }
        #endregion
    }
}
