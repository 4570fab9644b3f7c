/*
 * Keeps the player on a guided research step until the skill system reports that a skill is being
 * researched, and then advances the FTUE. start binds onSkillEvent to the SkillSystem signaler and
 * onGameModeEvent to the GameModeController signaler, then runs update once. Both handlers rerun
 * update, and end unbinds them and puts the HUD and the research tab back to their default states.
 * update either points the player at the nav bar with a talking-head tooltip and a forced tab
 * selection, or, once tab index 5 is open, removes that tooltip and forces a research selection
 * inside the tab. Most failing calls in start, end and update stop the method and return
 * Result.Error with the same message.
 */
using System;
using haxe.lang;
using model;
using model.component;
using model.component.locale;
using model.entity;
using model.system;
using model.system.@event;
using ngui;
using UnityEngine;
using utils;

namespace controller.gamemode.ftue
{
	/// <summary>
	/// A MetaFTUEStep with no instance fields: all the state it reads lives in the shared
	/// SkillSystem, GameModeController, PlayerSystem and Locale instances, and in the HUD and tab
	/// UI it drives.
	/// </summary>
	public class FirstResearchFTUEStep : MetaFTUEStep
	{
		
		/// <summary>
		/// Builds an instance without running the constructor helper; __hx_createEmpty uses this
		/// path.
		/// </summary>
		public FirstResearchFTUEStep(EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public FirstResearchFTUEStep()
		{
			// The static helper has an empty body, so a new step does no setup of its own beyond
			// what the base constructor does.
			FirstResearchFTUEStep.__hx_ctor_controller_gamemode_ftue_FirstResearchFTUEStep(this);
		}
		
		
		public static void __hx_ctor_controller_gamemode_ftue_FirstResearchFTUEStep(FirstResearchFTUEStep __temp_me120)
		{
		}
		
		
		public new static object __hx_createEmpty()
		{
			return new FirstResearchFTUEStep(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Ignores the argument array and builds the step through the public constructor.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr)
		{
			return new FirstResearchFTUEStep();
		}
		
		
		/// <summary>
		/// Runs once before the class is first used, so isInterruptible is false from the start.
		/// </summary>
		static FirstResearchFTUEStep()
		{
			FirstResearchFTUEStep.isInterruptible = false;
		}
		
        /// <summary>
        /// Returns Nothing.Success only if base start, the handler binding and the first update all
        /// succeed.
        /// </summary>
        public override Result start()
        {
            {
                // The base start runs first and stops this method on error, so no handlers are
                // bound when the base step fails to start.
                Result _g = base.start();
                // A Result with index 0 carries an error message in params[0]; index 1 carries the
                // success value in params[0], here a Nothing that is read and discarded.
                switch (_g.index)
                {
                    case 0:
                    {
                        string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0])));
                        return Result.Error(msg);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _ = ((Nothing) (_g.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            // The name and hash must match the onSkillEvent entry in __hx_getField; end builds an
            // equal Closure from the same target, name and hash to unbind it.
            haxe.lang.Function onSkillEventHandler = new Closure(this, "onSkillEvent", 484079304);
            SkillSystem skillSystem = default(SkillSystem);
            // SkillSystem is created on first use when no instance exists yet, so the signaler
            // lookup below never starts from a null instance.
            if ((SkillSystem.m_instance == null))
            {
                SkillSystem.m_instance = new SkillSystem();
            }
            skillSystem = SkillSystem.m_instance;
            skillSystem.signaler.bind(onSkillEventHandler);
            // The game mode handler lets update react when modes change, for example when the
            // player opens or switches a tab.
            haxe.lang.Function onGameModeEventHandler = new Closure(this, "onGameModeEvent", 644907718);
            GameModeController gameModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            gameModeController = GameModeController.s_instance;
            gameModeController.signaler.bind(onGameModeEventHandler);
            {
                // update runs once right away, so a research already running when the step starts
                // advances the FTUE without waiting for a skill event.
                Result _g1 = this.update();
                switch (_g1.index)
                {
                    case 0:
                    {
                        string msg1 = global::haxe.lang.Runtime.toString(((object) (_g1.@params[0])));
                        return Result.Error(msg1);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _1 = ((Nothing) (_g1.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            return Nothing.Success;
        }
        
        
        /// <summary>
        /// Reverses start: calls base end, unbinds both handlers, then clears the UI changes update
        /// may have made. It stops at the first failing call, leaving any later reset steps undone.
        /// </summary>
        public override Result end()
        {
            {
                Result _g = base.end();
                switch (_g.index)
                {
                    case 0:
                    {
                        string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0])));
                        return Result.Error(msg);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _ = ((Nothing) (_g.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            // Unbinding passes a newly built Closure with the same target, name and hash as in
            // start, not the object that was bound.
            haxe.lang.Function onSkillEventHandler = new Closure(this, "onSkillEvent", 484079304);
            SkillSystem skillSystem = default(SkillSystem);
            if ((SkillSystem.m_instance == null))
            {
                SkillSystem.m_instance = new SkillSystem();
            }
            skillSystem = SkillSystem.m_instance;
            skillSystem.signaler.unbind(onSkillEventHandler);
            haxe.lang.Function onGameModeEventHandler = new Closure(this, "onGameModeEvent", 644907718);
            GameModeController gameModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            gameModeController = GameModeController.s_instance;
            gameModeController.signaler.unbind(onGameModeEventHandler);
            // The HUD reset runs only when a current MetaGameMode is returned; with none, it is
            // skipped and the tab reset below still runs.
            System.Type c = typeof(MetaGameMode);
            GameModeController metaModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            metaModeController = GameModeController.s_instance;
            MetaGameMode metaGameMode = ((MetaGameMode) (metaModeController.getCurrentModeOfType<object>(c)));
            if ((metaGameMode != null))
            {
                // Replaces the ForceSelectTab state that update may have set with the default HUD
                // state.
                Result result = metaGameMode.hud.setHUDState(MetagameHUDState.Default);
                switch (result.index)
                {
                    case 0:
                    {
                        string msg1 = global::haxe.lang.Runtime.toString(((object) (result.@params[0])));
                        return Result.Error(msg1);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _1 = ((Nothing) (result.@params[0]));
                        break;
                    }
                    
                    
                }
                
                // Removes the tooltip tagged widget_anchor_research under the navBar object, the
                // same parent and tag update uses when adding it.
                Result result1 = UIUtils.removeTalkingHeadTooltip(UnityUtils.findGameObject(metaGameMode.hud.gameObject, "navBar"), "widget_anchor_research");
                switch (result1.index)
                {
                    case 0:
                    {
                        string msg2 = global::haxe.lang.Runtime.toString(((object) (result1.@params[0])));
                        return Result.Error(msg2);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _2 = ((Nothing) (result1.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            // The tab reset applies only when a MetaTabGameMode is current and its tabIndex field,
            // read by name and hash through the runtime, equals 5.
            System.Type c1 = typeof(MetaTabGameMode<object>);
            GameModeController tabModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            tabModeController = GameModeController.s_instance;
            MetaTabGameMode metaTabGameMode = ((MetaTabGameMode) (tabModeController.getCurrentModeOfType<object>(c1)));
            if (((metaTabGameMode != null) && ((int) (global::haxe.lang.Runtime.getField_f(((object) (metaTabGameMode)), "tabIndex", 750328957, true)) == 5)))
            {
                // When tabIndex is 5 the mode's tabUI field is cast to ResearchTab, the same cast
                // update makes.
                ResearchTab researchTabUI = ((ResearchTab) (global::haxe.lang.Runtime.getField(((object) (metaTabGameMode)), "tabUI", 182690793, true)));
                // Clears the ForceSelectResearch state that update sets on this tab.
                Result _g1 = researchTabUI.setFTUEStepState(ResearchTabFTUEStepState.Default);
                switch (_g1.index)
                {
                    case 0:
                    {
                        string msg3 = global::haxe.lang.Runtime.toString(((object) (_g1.@params[0])));
                        return Result.Error(msg3);
                    }
                    
                    
                    case 1:
                    {
                        Nothing _3 = ((Nothing) (_g1.@params[0]));
                        break;
                    }
                    
                    
                }
                
            }
            
            return Nothing.Success;
        }
        
		
        /// <summary>
        /// Reacts only to game mode events whose variant index is 1. update does not take the mode
        /// from the event; it looks up the current modes itself.
        /// </summary>
        public virtual void onGameModeEvent(GameModeEvent @event)
        {
            if (( @event.index == 1 ))
            {
                GameMode mode = ((GameMode) (@event.@params[0]));
                {
                    // An error from update stops here: the handler returns void, so the case-0
                    // branch only breaks.
                    Result _g = this.update();
                    switch (_g.index)
                    {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        case 1:
                        {
                            Nothing _ = ((Nothing) (_g.@params[0]));
                            break;
                        }
                        
                        
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reacts only to skill events with variant index 0 and reruns update, which checks whether
        /// any skill is now being researched.
        /// </summary>
        public virtual void onSkillEvent(SkillEvent @event)
        {
            if (( @event.index == 0 ))
            {
                {
                    Result _g = this.update();
                    switch (_g.index)
                    {
                        case 0:
                        {
                            break;
                        }
                        
                        
                        case 1:
                        {
                            Nothing _ = ((Nothing) (_g.@params[0]));
                            break;
                        }
                        
                        
                    }
                    
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Picks what to show from the current state. Example: no research running and tabIndex 3
        /// gives a faction-specific tooltip on navBar and a HUD forced to tab 5; a later call with
        /// tabIndex 5 forces ForceSelectResearch and removes the tooltip; once
        /// isResearchingAnySkill yields true, advanceFTUE is called.
        /// </summary>
        public virtual Result update()
        {
            bool isResearching = false;
            SkillSystem skillSystem = default(SkillSystem);
            if ((SkillSystem.m_instance == null))
            {
                SkillSystem.m_instance = new SkillSystem();
            }
            skillSystem = SkillSystem.m_instance;
            // The success value is a boxed bool in params[0], converted with Runtime.toBool.
            Result _g = skillSystem.isResearchingAnySkill();
            switch (_g.index)
            {
                case 0:
                {
                    string msg = global::haxe.lang.Runtime.toString(((object) (_g.@params[0])));
                    return Result.Error(msg);
                }
                
                
                case 1:
                {
                    bool val = global::haxe.lang.Runtime.toBool(_g.@params[0]);
                    isResearching = val;
                    break;
                }
                
                
            }
            
            // Research in progress ends the call here, so no tooltip or HUD state is touched in
            // the same call that advances the step.
            if (isResearching)
            {
                this.advanceFTUE();
                return Nothing.Success;
            }
            
            // Both lookups use the single GameModeController instance, asking separately for the
            // current MetaGameMode and the current MetaTabGameMode.
            System.Type c = typeof(MetaGameMode);
            GameModeController metaModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            metaModeController = GameModeController.s_instance;
            MetaGameMode metaGameMode = ((MetaGameMode) (metaModeController.getCurrentModeOfType<object>(c)));
            System.Type c1 = typeof(MetaTabGameMode<object>);
            GameModeController tabModeController = default(GameModeController);
            if ((GameModeController.s_instance == null))
            {
                GameModeController.s_instance = new GameModeController();
            }
            tabModeController = GameModeController.s_instance;
            MetaTabGameMode metaTabGameMode = ((MetaTabGameMode) (tabModeController.getCurrentModeOfType<object>(c1)));
            // With no current tab mode, update changes nothing and returns success.
            if ((metaTabGameMode != null))
            {
                // tabIndex is read by field name and hash through the runtime and cast to int.
                int num = ((int) (global::haxe.lang.Runtime.getField_f(((object) (metaTabGameMode)), "tabIndex", 750328957, true)));
                if (( num == 5 ))
                {
                    // Inside tab 5 the tab UI is forced into ForceSelectResearch, and the nav bar
                    // tooltip added by the else branch is then removed.
                    Result _g1 = ((ResearchTab) (global::haxe.lang.Runtime.getField(((object) (metaTabGameMode)), "tabUI", 182690793, true))).setFTUEStepState(ResearchTabFTUEStepState.ForceSelectResearch);
                    switch (_g1.index)
                    {
                        case 0:
                        {
                            string msg1 = global::haxe.lang.Runtime.toString(((object) (_g1.@params[0])));
                            return Result.Error(msg1);
                        }
                        
                        
                        case 1:
                        {
                            Nothing _1 = ((Nothing) (_g1.@params[0]));
                            break;
                        }
                        
                        
                    }
                    
                    Result result = UIUtils.removeTalkingHeadTooltip(UnityUtils.findGameObject(metaGameMode.hud.gameObject, "navBar"), "widget_anchor_research");
                    switch (result.index)
                    {
                        case 0:
                        {
                            string msg2 = global::haxe.lang.Runtime.toString(((object) (result.@params[0])));
                            return Result.Error(msg2);
                        }
                        
                        
                        case 1:
                        {
                            Nothing _2 = ((Nothing) (result.@params[0]));
                            break;
                        }
                        
                        
                    }
                    
                }
                else
                {
                    // Outside tab 5 the tooltip text depends on the player's faction. Human is
                    // only the starting value; getFaction's result arrives as a boxed int and is
                    // cast to Faction.
                    PlayerSystem playerSystem = default(PlayerSystem);
                    if ((PlayerSystem.m_instance == null))
                    {
                        PlayerSystem.m_instance = new PlayerSystem();
                    }
                    playerSystem = PlayerSystem.m_instance;
                    Faction faction = Faction.Human;
                    Result _g2 = playerSystem.getFaction();
                    switch (_g2.index)
                    {
                        case 0:
                        {
                            string msg3 = global::haxe.lang.Runtime.toString(((object) (_g2.@params[0])));
                            return Result.Error(msg3);
                        }
                        
                        
                        case 1:
                        {
                            Faction val1 = ((Faction) (((int) (_g2.@params[0]))));
                            faction = val1;
                            break;
                        }
                        
                        
                    }
                    
                    int strId = 0;
                    if (( faction == Faction.Human ))
                    {
                        LocaleComponent localeTemplate = default(LocaleComponent);
                        // The LocaleComponent is fetched from the singleton locale entity once and
                        // cached in Locale.m_template; on a failed fetch the message is discarded
                        // and the cache stays null.
                        if ((Locale.m_template == null))
                        {
                            Result result1 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
                            switch (result1.index)
                            {
                                case 0:
                                {
                                    string msg4 = global::haxe.lang.Runtime.toString(((object) (result1.@params[0])));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    LocaleComponent val2 = ((LocaleComponent) (result1.@params[0]));
                                    Locale.m_template = val2;
                                    break;
                                }
                                
                                
                            }
                            
                        }
                        
                        localeTemplate = Locale.m_template;
                        // A Human player gets ftue_go_research_h; any other faction gets
                        // ftue_go_research_z.
                        strId = localeTemplate.ftue_go_research_h;
                    }
                    else
                    {
                        // Same cached locale lookup as the Human branch; only the string field
                        // read afterwards differs.
                        LocaleComponent localeTemplate = default(LocaleComponent);
                        if ((Locale.m_template == null))
                        {
                            Result result2 = ModelEntity.getSingletonComponent<object>("locale", null, typeof(LocaleComponent));
                            switch (result2.index)
                            {
                                case 0:
                                {
                                    string msg5 = global::haxe.lang.Runtime.toString(((object) (result2.@params[0])));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    LocaleComponent val3 = ((LocaleComponent) (result2.@params[0]));
                                    Locale.m_template = val3;
                                    break;
                                }
                                
                                
                            }
                            
                        }
                        
                        localeTemplate = Locale.m_template;
                        strId = localeTemplate.ftue_go_research_z;
                    }
                    
                    // Adds the tooltip under navBar with a lower-left arrow and the
                    // widget_anchor_research tag that the removal calls match, passing no
                    // callback. The GameObject returned on success is read and dropped.
                    Result _g3 = UIUtils.addTalkingHeadTooltip(UnityUtils.findGameObject(metaGameMode.hud.gameObject, "navBar"), strId, TooltipArrowPosition.LowerLeftPointer, faction, "widget_anchor_research", default(Function));
                    switch (_g3.index)
                    {
                        case 0:
                        {
                            string msg6 = global::haxe.lang.Runtime.toString(((object) (_g3.@params[0])));
                            return Result.Error(msg6);
                        }
                        
                        
                        case 1:
                        {
                            UnityEngine.GameObject val4 = ((UnityEngine.GameObject) (_g3.@params[0]));
                            break;
                        }
                        
                        
                    }
                    
                    // Forces the HUD to select tab 5, the same index the branch above and end
                    // check for.
                    Result result3 = metaGameMode.hud.setHUDState(MetagameHUDState.ForceSelectTab(5));
                    switch (result3.index)
                    {
                        case 0:
                        {
                            string msg7 = global::haxe.lang.Runtime.toString(((object) (result3.@params[0])));
                            return Result.Error(msg7);
                        }
                        
                        
                        case 1:
                        {
                            Nothing _4 = ((Nothing) (result3.@params[0]));
                            break;
                        }
                        
                        
                    }
                    
                }
                
            }
            
            return Nothing.Success;
        }
        
		
        /// <summary>
        /// Ignores both arguments and always returns a new TeamPageGameMode built with default tab
        /// data.
        /// </summary>
        public override MetaTabGameMode createTabMode(MetagameAction returnType, bool returningFromMission)
        {
            return new TeamPageGameMode(default(MetaTabData));
        }
        
        
        /// <summary>
        /// Resolves this class's methods by hash to bound Closures and sends any other hash to the
        /// base class. The hashes must stay equal to the ones used when binding and unbinding in
        /// start and end.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
        {
            switch (hash)
            {
                case 689537212:
                {
                    return new Closure(this, "createTabMode", 689537212);
                }
                
                
                case 117802505:
                {
                    return new Closure(this, "update", 117802505);
                }
                
                
                case 484079304:
                {
                    return new Closure(this, "onSkillEvent", 484079304);
                }
                
                
                case 644907718:
                {
                    return new Closure(this, "onGameModeEvent", 644907718);
                }
                
                
                case 5047259:
                {
                    return new Closure(this, "end", 5047259);
                }
                
                
                case 67859554:
                {
                    return new Closure(this, "start", 67859554);
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dispatches by hash. start, end and createTabMode go through Runtime.slowCallField with
        /// the raw arguments, update returns its Result, and the two handlers take their event from
        /// dynargs[0] and fall through to return null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
        {
            switch (hash)
            {
                case 5047259:
                case 67859554:
                case 689537212:
                {
                    return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                }
                
                
                case 117802505:
                {
                    return this.update();
                }
                
                
                case 484079304:
                {
                    this.onSkillEvent(((SkillEvent) (dynargs[0])));
                    break;
                }
                
                
                case 644907718:
                {
                    this.onGameModeEvent(((GameModeEvent) (dynargs[0])));
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return null;
        }
        
		
		/// <summary>
		/// Static, so a single value is shared by every instance of this step; the static
		/// constructor sets it to false.
		/// </summary>
		public static bool isInterruptible;
    }
}
