/*
 * Keeps a first-time-user step active while the player still holds a faction-specific tutorial
 * pack item, steering the UI toward a store tab and advancing the step once the inventory count of
 * that item reaches zero. start calls the base start, hides the world map tab UI, subscribes to
 * the game-mode and treasure signalers, then runs update once. After that, every game-mode event
 * of index 1 and every treasure event reruns update, and failures are passed to
 * ErrorGameMode.onResult. update either puts an open StoreTab into its ForceRecruit state or, when
 * a MetaTabGameMode is on top of the mode stack, forces tab 2 and shows a talking-head tooltip at
 * widget_anchor_store. end unbinds both handlers and puts the HUD, the tooltip and the store FTUE
 * state back to their defaults.
 */
namespace controller.gamemode.ftue
{
    public class FirstPackOpenFTUEStep : MetaFTUEStep
    {
        /// <summary>
        /// Static, public and not readonly, so one value is shared by every instance and any code
        /// can change it for all of them at once.
        /// </summary>
        public static bool isInterruptible = true;

        /// <summary>
        /// Builds an instance through the base EmptyObject constructor and does not call the static
        /// __hx_ctor initializer that the parameterless constructor calls; __hx_createEmpty uses
        /// this path.
        /// </summary>
        public FirstPackOpenFTUEStep(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
        {
        }

        /// <summary>
        /// Runs the implicit parameterless base constructor and then the static initializer below,
        /// which has nothing to set up for this class.
        /// </summary>
        public FirstPackOpenFTUEStep()
        {
            __hx_ctor_controller_gamemode_ftue_FirstPackOpenFTUEStep(this);
        }

        /// <summary>
        /// Empty because this class declares no instance fields that need starting values.
        /// </summary>
        public static void __hx_ctor_controller_gamemode_ftue_FirstPackOpenFTUEStep(FirstPackOpenFTUEStep instance)
        {
        }

        /// <summary>
        /// Factory for the empty-construction path; it returns the instance typed as object.
        /// </summary>
        public static object __hx_createEmpty()
        {
            return new FirstPackOpenFTUEStep(global::haxe.lang.EmptyObject.EMPTY);
        }

        /// <summary>
        /// The argument array is ignored; the result is always a fully constructed instance with no
        /// arguments applied.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr)
        {
            return new FirstPackOpenFTUEStep();
        }

        #region Singletons
        /// <summary>
        /// Creates the shared controller on first use and stores it in the static field, so later
        /// calls and any other code that reads s_instance see the same object.
        /// </summary>
        private static global::controller.gamemode.GameModeController getGameModeController()
        {
            if (global::controller.gamemode.GameModeController.s_instance == null)
            {
                global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
            }
            
            return global::controller.gamemode.GameModeController.s_instance;
        }
        
        /// <summary>
        /// Same lazy pattern as getGameModeController: the first call creates
        /// PlayerSystem.m_instance, and later calls return that stored object.
        /// </summary>
        private static global::model.system.PlayerSystem getPlayerSystem()
        {
            if (global::model.system.PlayerSystem.m_instance == null)
            {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            return global::model.system.PlayerSystem.m_instance;
        }
        
        /// <summary>
        /// Lazily creates and then reuses TreasureSystem.m_instance; start and end both go through
        /// this getter, so they bind to and unbind from the same signaler.
        /// </summary>
        private static global::model.system.TreasureSystem getTreasureSystem()
        {
            if (global::model.system.TreasureSystem.m_instance == null)
            {
                global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
            }
            
            return global::model.system.TreasureSystem.m_instance;
        }
        
        /// <summary>
        /// Lazily creates and then reuses InventorySystem.m_instance, which update queries for the
        /// pack count.
        /// </summary>
        private static global::model.system.InventorySystem getInventorySystem()
        {
            if (global::model.system.InventorySystem.m_instance == null)
            {
                global::model.system.InventorySystem.m_instance = new global::model.system.InventorySystem();
            }
            
            return global::model.system.InventorySystem.m_instance;
        }
        
        /// <summary>
        /// The locale component is cached only when the lookup returns index 1. For any other
        /// result, m_template stays null, null is returned, and the next call tries the lookup
        /// again.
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
        
        #region Pack Template
        /// <summary>
        /// The faction starts as Human and is replaced only by a successful lookup, while a lookup
        /// error is passed up as an Error. Every faction other than Human gets the z template; for
        /// example, Zombie yields "item_pack_z_vancouver_ftue" and Human yields
        /// "item_pack_h_vancouver_ftue".
        /// </summary>
        public static global::model.Result getPackTemplateID()
        {
            global::model.Faction faction = global::model.Faction.Human;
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
                    global::model.Faction _faction = ((global::model.Faction)(((global::model.Faction)(getFactionResult.@params[0]))));
                    faction = _faction;
                    break;
                }
            }
            
            string templateID = null;
            if ((faction) == (global::model.Faction.Human))
            {
                templateID = "item_pack_h_vancouver_ftue";
            }
            else
            {
                templateID = "item_pack_z_vancouver_ftue";
            }
            
            return global::model.Result.Success(templateID);
        }
        #endregion
        
        #region Overrides of FTUEStep
        /// <summary>
        /// base.start runs first. If it fails, the method returns before any handler is bound, so
        /// end has nothing of this class's to unbind.
        /// </summary>
        public override global::model.Result start()
        {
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
            
            this.hideWorldMapTabUI();
            // end unbinds with a freshly built Closure that carries the same target, field name
            // and hash. The name and hash here must stay identical to the ones in end and in
            // __hx_getField.
            getGameModeController().signaler.bind(new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718));
            getTreasureSystem().signaler.bind(new global::haxe.lang.Closure(this, "onTreasureEvent", 1946202572));
            // Running update right away sets the UI for the current state without waiting for the
            // first event, and it can advance the step at once if the pack count is already 0. If
            // update fails, its error is returned, but both handlers stay bound.
            global::model.Result updateResult = this.update();
            switch (updateResult.index)
            {
                case 0:
                {
                    string updateError = ((string)(updateResult.@params[0]));
                    return global::model.Result.Error(updateError);
                }
                
                case 1:
                {
                    global::model.Nothing ignored1 = ((global::model.Nothing)(updateResult.@params[0]));
                    break;
                }
            }
            
            return global::model.Nothing.Success;
        }
        #endregion
        
        #region Overrides of FTUEStep
        /// <summary>
        /// base.end runs first. An error from it returns before the handlers are unbound and before
        /// any UI is reset.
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
            getTreasureSystem().signaler.unbind(new global::haxe.lang.Closure(this, "onTreasureEvent", 1946202572));
            // If no MetaGameMode is current, the HUD reset and the tooltip removal are skipped,
            // but the store tab check below still runs.
            global::controller.gamemode.MetaGameMode metaMode = ((global::controller.gamemode.MetaGameMode)(((object)(getGameModeController().getCurrentModeOfType<object>(((global::System.Type)(typeof(global::controller.gamemode.MetaGameMode))))))));
            if ((metaMode) != null)
            {
                // Each reset step returns at its first error, so a failure here also skips the
                // tooltip removal and the StoreTab reset that follow.
                global::model.Result defaultHUDResult = metaMode.hud.setHUDState(global::ngui.MetagameHUDState.Default);
                switch (defaultHUDResult.index)
                {
                    case 0:
                    {
                        string error = ((string)(defaultHUDResult.@params[0]));
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing ignored = ((global::model.Nothing)(defaultHUDResult.@params[0]));
                        break;
                    }
                }
                
                global::model.Result removeToolResult = global::ngui.UIUtils.removeTalkingHeadTooltip(utils.UnityUtils.findGameObject(metaMode.hud.gameObject, "navBar"), "widget_anchor_store");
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
            }
            
            // The lookup passes typeof(MetaTabGameMode<object>), and tabUI is read by reflection,
            // so only a tab UI that really is a StoreTab gets its FTUE state reset. The is-check
            // is also false when tabUI is null.
            global::controller.gamemode.MetaTabGameMode storeTabMode = ((global::controller.gamemode.MetaTabGameMode)(((object)(getGameModeController().getCurrentModeOfType<object>(((global::System.Type)(typeof(global::controller.gamemode.MetaTabGameMode<object>))))))));
            if (((storeTabMode) != null) && (haxe.lang.Runtime.getField(((object)(storeTabMode)), "tabUI", 182690793, true) is global::ngui.store.StoreTab))
            {
                global::ngui.store.StoreTab storeTab = ((global::ngui.store.StoreTab)(haxe.lang.Runtime.getField(((object)(storeTabMode)), "tabUI", 182690793, true)));
                global::model.Result defaultFTUEStateResult = storeTab.setFTUEState(global::ngui.store.StoreFtueState.Default);
                switch (defaultFTUEStateResult.index)
                {
                    case 0:
                    {
                        string error = ((string)(defaultFTUEStateResult.@params[0]));
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        global::model.Nothing ignored = ((global::model.Nothing)(defaultFTUEStateResult.@params[0]));
                        break;
                    }
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        #endregion
        
        #region Event Handlers
        /// <summary>
        /// Only event index 1 is handled, and for it update reruns whichever mode the event
        /// carries. Because the handler returns void, update's Result goes to
        /// ErrorGameMode.onResult instead of back to the caller.
        /// </summary>
        public virtual void onGameModeEvent(global::controller.gamemode.GameModeEvent @event)
        {
            switch (((int)(@event.index)))
            {
                case 1:
                {
                    global::controller.gamemode.GameMode mode = ((global::controller.gamemode.GameMode)(@event.@params[0]));
                    global::controller.gamemode.ErrorGameMode.onResult(this.update());
                    break;
                }
                
            }
        }
        #endregion
        
        #region Event Handlers
        /// <summary>
        /// Reacts to every treasure event regardless of its kind, because any of them may change
        /// the pack count that update reads.
        /// </summary>
        public virtual void onTreasureEvent(global::model.system.@event.TreasureEvent @event)
        {
            global::controller.gamemode.ErrorGameMode.onResult(this.update());
        }
        #endregion
        
        #region FTUEStep State Logic
        /// <summary>
        /// Example: with a Human player and 0 packs of "item_pack_h_vancouver_ftue", update calls
        /// advanceFTUE and returns Success. With 1 pack and a StoreTab in the top mode, it removes
        /// the store tooltip and sets ForceRecruit. With 1 pack and some other MetaTabGameMode on
        /// top, it forces tab 2 and adds the tooltip.
        /// </summary>
        public virtual global::model.Result update()
        {
            string templateID = default(string);
            global::model.Result getPackTemplateIDResult = global::controller.gamemode.ftue.FirstPackOpenFTUEStep.getPackTemplateID();
            switch (getPackTemplateIDResult.index)
            {
                case 0:
                {
                    string error = ((string)(getPackTemplateIDResult.@params[0]));
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    string _templateID = ((string)(getPackTemplateIDResult.@params[0]));
                    templateID = _templateID;
                    break;
                }
            }
            
            int packCount = default(int);
            // The owner argument is default(InventoryOwner), and the amount comes back boxed, so
            // it is converted with Runtime.toInt.
            global::model.Result getAmountByTemplateIDResult = getInventorySystem().getAmountByTemplateID(templateID, default(global::model.system.InventoryOwner));
            switch (getAmountByTemplateIDResult.index)
            {
                case 0:
                {
                    string error = ((string)(getAmountByTemplateIDResult.@params[0]));
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    int _packCount = haxe.lang.Runtime.toInt(getAmountByTemplateIDResult.@params[0]);
                    packCount = _packCount;
                    break;
                }
            }
            
            // Only a count of exactly 0 advances the step. Any other count keeps the step active
            // and falls through to the UI steering below.
            if ((packCount) == 0)
            {
                this.advanceFTUE();
                return global::model.Nothing.Success;
            }
            
            // With no current MetaGameMode, nothing is changed and the method returns Success, so
            // the next event tries again.
            global::controller.gamemode.MetaGameMode metaMode = ((global::controller.gamemode.MetaGameMode)(((object)(getGameModeController().getCurrentModeOfType<object>(((global::System.Type)(typeof(global::controller.gamemode.MetaGameMode))))))));
            if ((metaMode) != null)
            {
                // The top of m_modeStack is the last element, and an empty stack gives null.
                // getTabUIFromMode then asks for a StoreTab from that mode.
                global::controller.gamemode.GameMode topMode = ((((getGameModeController().m_modeStack.length) > 0)) ? ((global::controller.gamemode.GameMode)(getGameModeController().m_modeStack[((int)((getGameModeController().m_modeStack.length - 1)))])) : default(global::controller.gamemode.GameMode));
                global::ngui.store.StoreTab storeTab = ((global::ngui.store.StoreTab)(this.getTabUIFromMode<object>(topMode, ((global::System.Type)(typeof(global::ngui.store.StoreTab))))));
                if ((storeTab) != null)
                {
                    // Once the store tab is open, the tooltip that pointed toward it is taken down
                    // before the tab is put into ForceRecruit.
                    global::model.Result removeToolResult = global::ngui.UIUtils.removeTalkingHeadTooltip(utils.UnityUtils.findGameObject(metaMode.hud.gameObject, "navBar"), "widget_anchor_store");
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
                    
                    // A failure to set ForceRecruit is returned as an Error, and the tooltip
                    // removed just above stays removed.
                    global::model.Result storeStep3Result = storeTab.setFTUEState(global::ngui.store.StoreFtueState.ForceRecruit);
                    switch (storeStep3Result.index)
                    {
                        case 0:
                        {
                            string error = ((string)(storeStep3Result.@params[0]));
                            return global::model.Result.Error(error);
                        }
                        
                        case 1:
                        {
                            global::model.Nothing ignored = ((global::model.Nothing)(storeStep3Result.@params[0]));
                            break;
                        }
                    }
                    
                }
                else
                {
                    // This reads the same top-of-stack entry as topMode, because nothing in
                    // between changes the stack.
                    global::controller.gamemode.GameMode activeMode = ((((getGameModeController().m_modeStack.length) > 0)) ? ((global::controller.gamemode.GameMode)(getGameModeController().m_modeStack[((int)((getGameModeController().m_modeStack.length - 1)))])) : default(global::controller.gamemode.GameMode));
                    // If the top mode is not a MetaTabGameMode, for example while another mode is
                    // pushed over it, nothing is changed until a later event reruns update.
                    if (activeMode is global::controller.gamemode.MetaTabGameMode)
                    {
                        // The HUD is forced to select tab index 2 before the tooltip is rebuilt.
                        global::model.Result forceStoreTabSelectResult = metaMode.hud.setHUDState(global::ngui.MetagameHUDState.ForceSelectTab(2));
                        switch (forceStoreTabSelectResult.index)
                        {
                            case 0:
                            {
                                string error = ((string)(forceStoreTabSelectResult.@params[0]));
                                return global::model.Result.Error(error);
                            }
                            
                            case 1:
                            {
                                global::model.Nothing ignored = ((global::model.Nothing)(forceStoreTabSelectResult.@params[0]));
                                break;
                            }
                        }
                        
                        // update runs on every mode and treasure event, so any tooltip already at
                        // widget_anchor_store is removed before a new one is added below.
                        global::model.Result removeToolResult = global::ngui.UIUtils.removeTalkingHeadTooltip(utils.UnityUtils.findGameObject(metaMode.hud.gameObject, "navBar"), "widget_anchor_store");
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
                        
                        // The faction is read again here, with the same Human default and error
                        // handling as in getPackTemplateID, because that method returns only the
                        // template ID.
                        global::model.Faction faction = global::model.Faction.Human;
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
                                global::model.Faction _faction = ((global::model.Faction)(((global::model.Faction)(getFactionResult.@params[0]))));
                                faction = _faction;
                                break;
                            }
                        }
                        
                        global::UnityEngine.GameObject navBar = utils.UnityUtils.findGameObject(metaMode.hud.gameObject, "navBar");
                        // tooltipKey holds a locale field value. Every faction other than Human
                        // uses the z text, which matches the template choice in getPackTemplateID.
                        int tooltipKey = 0;
                        if ((faction) == (global::model.Faction.Human))
                        {
                            tooltipKey = getLocale().ftue_go_store_h;
                        }
                        else
                        {
                            tooltipKey = getLocale().ftue_go_store_z;
                        }
                        
                        // No callback is passed. The tooltip GameObject returned on success is not
                        // kept, so later removal goes through the anchor name
                        // "widget_anchor_store".
                        global::model.Result addToolResult = global::ngui.UIUtils.addTalkingHeadTooltip(navBar, tooltipKey, global::model.TooltipArrowPosition.LowerRightPointer, faction, "widget_anchor_store", default(global::haxe.lang.Function));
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
                        
                    }
                    
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        #endregion
        
        #region Abstraction
        /// <summary>
        /// enterAction is ignored. The result is always a WorldMapGameMode built with
        /// MetagameAction.Default(null), and returningFromMission is passed through unchanged.
        /// </summary>
        public override global::controller.gamemode.MetaTabGameMode createTabMode(global::controller.gamemode.MetagameAction enterAction, bool returningFromMission)
        {
            return new global::controller.gamemode.WorldMapGameMode(((global::controller.gamemode.MetagameAction)(global::controller.gamemode.MetagameAction.Default(default(string)))), returningFromMission);
        }
        #endregion

        #region Reflection
        /// <summary>
        /// For the hashes of this class's own methods, a new Closure bound to this instance is
        /// returned on each call, and every other hash is handled by the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 689537212:
                    return new global::haxe.lang.Closure(this, "createTabMode", 689537212);
                case 117802505:
                    return new global::haxe.lang.Closure(this, "update", 117802505);
                case 1946202572:
                    return new global::haxe.lang.Closure(this, "onTreasureEvent", 1946202572);
                case 644907718:
                    return new global::haxe.lang.Closure(this, "onGameModeEvent", 644907718);
                case 5047259:
                    return new global::haxe.lang.Closure(this, "end", 5047259);
                case 67859554:
                    return new global::haxe.lang.Closure(this, "start", 67859554);
                default:
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
        }

        /// <summary>
        /// start, end and createTabMode are routed through Runtime.slowCallField. update is called
        /// directly and returns its Result. The two handlers take dynargs[0] as their event and
        /// return null.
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
                case 1946202572:
                    this.onTreasureEvent(((global::model.system.@event.TreasureEvent)(dynargs[0])));
                    break;
                case 644907718:
                    this.onGameModeEvent(((global::controller.gamemode.GameModeEvent)(dynargs[0])));
                    break;
                default:
                    return base.__hx_invokeField(@field, hash, dynargs);
            }
            
            return null;
        }
        #endregion
    }
}
