/*
 * Runs the skill research screen. It keeps research buttons grouped by level, tracks the selected
 * one, and keeps a detail panel (name, description, icon, time, buy button) matched to that
 * button's research state. Selection changes and every update tick call refresh, which first
 * refreshes every button so their states are current. It then rebuilds the panel from the selected
 * skill's SkillAdvancementComponent and the lazily created SkillSystem singleton. onBuyResearch
 * acts on the same state to start a paid research, pay to finish a running one, or collect a
 * finished one. Levels from 1 up are fed to a scroll view, and a first-time-user step state
 * disables the buy button and moves the tutorial from forced selection to forced start.
 */
namespace ngui {
    using System;
    using haxe.lang;
    
    
    /// <summary>
    /// Screen that is also the item generator for its own scroll view. Selection, the per-level
    /// button lists and the tutorial step live in the fields below. They are changed only by
    /// setSelectedSkill, setFTUEStepState, refresh's callers and the reflection setter.
    /// </summary>
    public class ResearchTab : ngui.UI, haxe.lang.IHxObject, ngui.IScrollViewItemGenerator {
        
        /// <summary>
        /// Bare constructor that skips all field setup. __hx_createEmpty uses it, so a reflected
        /// instance starts with null fields until something such as __hx_setField fills them.
        /// </summary>
        public ResearchTab(haxe.lang.EmptyObject empty) : 
                base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        /// <summary>
        /// Normal construction path. All setup is in the static __hx_ctor_ngui_ResearchTab, which
        /// also runs ngui.UI's own initialisation on this object.
        /// </summary>
        public ResearchTab() : 
                base(haxe.lang.EmptyObject.EMPTY) {
            ngui.ResearchTab.__hx_ctor_ngui_ResearchTab(this);
        }
        
        /// <summary>
        /// Setup runs in a fixed order: the selection is cleared before ngui.UI initialises, and
        /// the tutorial step and level list are set after it. The level list starts empty, so until
        /// it is filled refresh loops over nothing and getNumItemsForView returns 0 - 1 = -1.
        /// </summary>
        public static void __hx_ctor_ngui_ResearchTab(ngui.ResearchTab __temp_me1118) {
            __temp_me1118.m_selectedResearch = default(ngui._ResearchTab.SkillResearchButton);
            ngui.UI.__hx_ctor_ngui_UI(__temp_me1118);
            __temp_me1118.m_state = ngui.ResearchTabFTUEStepState.Default;
            __temp_me1118.m_researchButtonsByLevel = new haxe.root.Array<object>(new object[] {});
        }
        
        /// <summary>
        /// Reflection factory for an uninitialised instance, built through the bare constructor.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new ngui.ResearchTab(haxe.lang.EmptyObject.EMPTY);
        }
        
        /// <summary>
        /// The argument array is not read; every instance made this way goes through the full
        /// default constructor.
        /// </summary>
        public static new object __hx_create(haxe.root.Array arr) {
            return new ngui.ResearchTab();
        }
        
        /// <summary>
        /// Button whose research the detail panel describes. refresh and onBuyResearch read its
        /// level, skill ID and state directly, so both expect a button to be selected when they
        /// run.
        /// </summary>
        public ngui._ResearchTab.SkillResearchButton m_selectedResearch;
        
        /// <summary>
        /// Outer index is the research level; each entry is an array of SkillResearchButton. Every
        /// loop here reads three buttons per level, indices 0 to 2. Level 0 is kept out of the
        /// scroll view, and its buttons 0 and 1 are the ones the tutorial steps select and
        /// spotlight.
        /// </summary>
        public haxe.root.Array<object> m_researchButtonsByLevel;
        
        /// <summary>
        /// Detail-panel widgets written by refresh. Name and description come from localised string
        /// IDs, the icon shows only above level 1, and the time and buy widgets follow the selected
        /// button's state.
        /// </summary>
        public UILabel m_researchNameLabel;
        
        public UILabel m_researchDescriptionLabel;
        
        public UISprite m_researchIcon;
        
        public UILabel m_researchTimeLabel;
        
        /// <summary>
        /// Parent of the time label. It is hidden as a whole for ReadyToComplete and Researched,
        /// while refresh still writes the label text underneath it.
        /// </summary>
        public UnityEngine.GameObject m_researchTimeGroup;
        
        /// <summary>
        /// Buy button whose visibility, enabled flag, label and cost are all set on every refresh.
        /// It is also the target of the ForceStartResearch spotlight.
        /// </summary>
        public Button m_buyResearchButton;
        
        /// <summary>
        /// Released in onDestroy when set; no other method in this class plays or reads it.
        /// </summary>
        public sound.PlaySoundState m_ambientSound;
        
        /// <summary>
        /// First-time-user step, Default outside the tutorial. While it is ForceSelectResearch the
        /// buy button stays disabled, and setSelectedSkill moves it on to ForceStartResearch.
        /// </summary>
        public ngui.ResearchTabFTUEStepState m_state;
        
        /// <summary>
        /// Layout path handed to the UI loader for this screen.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_SkillsResearch";
        }
        
        /// <summary>
        /// Wraps the caller's __return callback together with this tab in a
        /// ResearchTab_onLoaded_68__Fun and passes that to the base loader. The tab-specific load
        /// steps live in that function object rather than in this method.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return) {
            ngui.ResearchTab self = this;
            base.onLoaded(new ngui.ResearchTab_onLoaded_68__Fun(self, __return));
        }
        
        /// <summary>
        /// Base teardown runs first, then the ambient sound handle is freed if one was assigned.
        /// </summary>
        public override void onDestroy() {
            base.onDestroy();
            if ((this.m_ambientSound != null)) {
                this.m_ambientSound.free();
            }
        }
        
        /// <summary>
        /// Rebuilds the panel and every button each frame with refreshAll false. Selection changes
        /// and purchase flows call refresh with true instead.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            base.onUpdate(deltaTime);
            this.refresh(false);
        }
        
        public virtual model.Result onSkillClicked(ngui._ResearchTab.SkillResearchButton clickedSkill) {
            model.Result __temp_switchSubj1490 = this.setSelectedSkill(clickedSkill);
            switch (__temp_switchSubj1490.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1490.@params[0]);
                    return model.Result.Error(err);
                }
                
                
                case 1:
                {
                    model.Nothing temp = ((model.Nothing)(__temp_switchSubj1490.@params[0]));
                    model.Nothing __temp_iddef1494 = temp;
                    break;
                }
            
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// The old button is deselected before the new one is marked, so at most one button shows
        /// as selected. After refreshing, the tutorial step is checked: if it waits for a selection
        /// and the chosen button is level 0's second button, the step advances to
        /// ForceStartResearch.
        /// </summary>
        public virtual model.Result setSelectedSkill(ngui._ResearchTab.SkillResearchButton skillButton) {
            if ((this.m_selectedResearch != null)) {
                this.m_selectedResearch.setSelected(false);
            }
            
            this.m_selectedResearch = skillButton;
            if ((this.m_selectedResearch != null)) {
                this.m_selectedResearch.setSelected(true);
            }
            
            // Refresh runs before the tutorial check. An error from it returns at once, so the
            // step cannot change on a failed refresh.
            model.Result __temp_switchSubj1511 = this.refresh(true);
            switch (__temp_switchSubj1511.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1511.@params[0]);
                    return model.Result.Error(err);
                }
                
                
                case 1:
                {
                    model.Nothing temp1 = ((model.Nothing)(__temp_switchSubj1511.@params[0]));
                    model.Nothing __temp_iddef1515 = temp1;
                    break;
                }
            
            }
            
            ngui.ResearchTabFTUEStepState __temp_switchSubj1516 = this.m_state;
            switch (__temp_switchSubj1516) {
                case ngui.ResearchTabFTUEStepState.ForceSelectResearch:
                {
                    // Compares by reference with m_researchButtonsByLevel[0][1]. Picking any other
                    // button leaves the step as it is, including [0][0], which setFTUEStepState
                    // selects by itself.
                    if ((this.m_selectedResearch == ((ngui._ResearchTab.SkillResearchButton)(((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(this.m_researchButtonsByLevel[0])))))[1])))) {
                        model.Result __temp_switchSubj1523 = this.setFTUEStepState(ngui.ResearchTabFTUEStepState.ForceStartResearch);
                        switch (__temp_switchSubj1523.index) {
                            case 0:
                            {
                                string err = haxe.lang.Runtime.toString(__temp_switchSubj1523.@params[0]);
                                return model.Result.Error(err);
                            }
                            
                            
                            case 1:
                            {
                                model.Nothing temp2 = ((model.Nothing)(__temp_switchSubj1523.@params[0]));
                                model.Nothing __temp_iddef1525 = temp2;
                                break;
                            }
                        
                        }
                        
                    }
                    
                    break;
                }
            
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// The selected button's state, level and skill ID are captured once at entry, and every
        /// branch below works from these copies. Locked and Researched are rejected with an error
        /// that names the state.
        /// </summary>
        public virtual model.Result onBuyResearch() {
            ngui.ResearchTab self = this;
            ngui._ResearchTab.SkillResearchState state = this.m_selectedResearch.m_state;
            int skillLevel = this.m_selectedResearch.m_skillLevel;
            string skillID = this.m_selectedResearch.m_skillID;
            model.component.skill.SkillAdvancementComponent advancementComponent = default(model.component.skill.SkillAdvancementComponent);
            // Advancement data is a singleton component keyed by the skill ID. A failed lookup
            // returns its error before the state is examined, even for states that would be
            // rejected anyway.
            model.Result __temp_switchSubj1536 = model.entity.ModelEntity.getSingletonComponent<object>(skillID, default(string), typeof(model.component.skill.SkillAdvancementComponent));
            switch (__temp_switchSubj1536.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1536.@params[0]);
                    return model.Result.Error(err);
                }
                
                
                case 1:
                {
                    model.component.skill.SkillAdvancementComponent temp3 = ((model.component.skill.SkillAdvancementComponent)(__temp_switchSubj1536.@params[0]));
                    model.component.skill.SkillAdvancementComponent __temp_comp_collect1538 = temp3;
                    advancementComponent = __temp_comp_collect1538;
                    break;
                }
            
            }
            
            // Any state not listed here takes no action and falls through to success.
            switch (state) {
                case ngui._ResearchTab.SkillResearchState.Locked:
                case ngui._ResearchTab.SkillResearchState.Researched:
                {
                    return model.Result.Error(haxe.lang.Runtime.concat("Cannot buy research in invalid Research State ", haxe.root.Std.@string(((object)(state)))));
                }
                
                
                // Starts a paid research. The store entry for this level is priced through
                // CurrencyPrompt.doIfCanAfford, and the work after payment is carried by
                // ResearchTab_onBuyResearch_200__Fun with the skill ID and this tab.
                case ngui._ResearchTab.SkillResearchState.ReadyToResearch:
                {
                    string storeEntry = default(string);
                    model.Result __temp_switchSubj1561 = advancementComponent.getUpgradeStoreEntryID(skillLevel);
                    switch (__temp_switchSubj1561.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1561.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            string storeEntry_collect1572 = haxe.lang.Runtime.toString(__temp_switchSubj1561.@params[0]);
                            storeEntry = storeEntry_collect1572;
                            break;
                        }
                    
                    }
                    
                    // The single cost descriptor carries the store entry ID and two numbers, both
                    // 1 here; the Researching branch builds the same shape with the remaining
                    // fraction as the first number. This method returns success right after the
                    // call, so its Result says nothing about the payment.
                    ngui.CurrencyPrompt.doIfCanAfford(new haxe.root.Array<object>(new object[] {new haxe.lang.DynamicObject(new int[] {355793644}, new object[] {storeEntry}, new int[] {1331084153, 1829661742}, new double[] {((double)(1)), ((double)(1))})}), new ngui.ResearchTab_onBuyResearch_200__Fun(skillID, self));
                    break;
                }
                
                
                // Collects finished research. SkillSystem completes it, the whole tab is
                // refreshed, and then the collect group is filled in and animated. A new
                // SkillResearchButton with no click callback is built for the collect group, so
                // the grid's own button is not rebound.
                case ngui._ResearchTab.SkillResearchState.ReadyToComplete:
                {
                    // SkillSystem is created on first use if no instance exists yet. The same lazy
                    // pattern recurs for every SkillSystem, SoundManager and GameModeController
                    // access in this class.
                    model.system.SkillSystem skillSystem = null;
                    if ((model.system.SkillSystem.m_instance == null)) {
                        model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                    }
                    
                    skillSystem = model.system.SkillSystem.m_instance;
                    model.Result __temp_switchSubj1579 = skillSystem.completeResearch(skillID);
                    switch (__temp_switchSubj1579.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1579.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            model.Nothing temp4 = ((model.Nothing)(__temp_switchSubj1579.@params[0]));
                            model.Nothing __temp_iddef1581 = temp4;
                            break;
                        }
                    
                    }
                    
                    // Refreshes after completion so the grid and panel already show the new state
                    // when the collect animation starts. An error here returns before anything in
                    // the collect group is touched.
                    model.Result __temp_switchSubj1583 = this.refresh(true);
                    switch (__temp_switchSubj1583.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1583.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            model.Nothing temp5 = ((model.Nothing)(__temp_switchSubj1583.@params[0]));
                            model.Nothing __temp_iddef1585 = temp5;
                            break;
                        }
                    
                    }
                    
                    // Uses the skillID and skillLevel captured before completeResearch ran, so the
                    // collect button describes the level that was just collected.
                    ngui._ResearchTab.SkillResearchButton researchButton = new ngui._ResearchTab.SkillResearchButton(skillID, skillLevel, default(haxe.lang.Function));
                    int upgradeStringID = 0;
                    model.component.locale.LocaleComponent localeTemplate = default(model.component.locale.LocaleComponent);
                    // Locale.m_template is a shared cache of the locale component. It is fetched
                    // by the name "locale" only while empty and reused afterwards; a failed lookup
                    // drops its message and leaves the cache as it was.
                    if ((Locale.m_template == null)) {
                        model.Result __temp_switchSubj1591 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
                        switch (__temp_switchSubj1591.index) {
                            case 0:
                            {
                                string err = haxe.lang.Runtime.toString(__temp_switchSubj1591.@params[0]);
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent comp = ((model.component.locale.LocaleComponent)(__temp_switchSubj1591.@params[0]));
                                Locale.m_template = comp;
                                break;
                            }
                        
                        }
                        
                    }
                    
                    localeTemplate = Locale.m_template;
                    // Starts with the upgraded message and switches to the unlocked message only
                    // when the collected level is 1.
                    upgradeStringID = localeTemplate.research_tab_skill_upgraded;
                    // Level 1 binds the collect button to skillCollectGroup/skill and hides
                    // upgradeSkill; every other level does the reverse. Either way exactly one of
                    // the two children is left for the button.
                    if ((skillLevel == 1)) {
                        researchButton.setGameObject(utils.UnityUtils.findGameObject(this.gameObject, "skillCollectGroup/skill"));
                        utils.UnityUtils.findGameObject(this.gameObject, "skillCollectGroup/upgradeSkill").SetActive(false);
                        model.component.locale.LocaleComponent unlockedLocaleTemplate = default(model.component.locale.LocaleComponent);
                        if ((Locale.m_template == null)) {
                            model.Result __temp_switchSubj1599 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
                            switch (__temp_switchSubj1599.index) {
                                case 0:
                                {
                                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1599.@params[0]);
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    model.component.locale.LocaleComponent comp1 = ((model.component.locale.LocaleComponent)(__temp_switchSubj1599.@params[0]));
                                    Locale.m_template = comp1;
                                    break;
                                }
                            
                            }
                            
                        }
                        
                        unlockedLocaleTemplate = Locale.m_template;
                        upgradeStringID = unlockedLocaleTemplate.research_tab_skill_unlocked;
                    }
                    else {
                        researchButton.setGameObject(utils.UnityUtils.findGameObject(this.gameObject, "skillCollectGroup/upgradeSkill"));
                        utils.UnityUtils.findGameObject(this.gameObject, "skillCollectGroup/skill").SetActive(false);
                    }
                    
                    // Activated explicitly because an earlier collect down the other branch may
                    // have deactivated this same child.
                    researchButton.gameObject.SetActive(true);
                    // The collect button refreshes with refreshAll true before its texts are
                    // shown, and an error from it stops the collect display.
                    model.Result __temp_switchSubj1604 = researchButton.refresh(true);
                    switch (__temp_switchSubj1604.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1604.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            model.Nothing temp6 = ((model.Nothing)(__temp_switchSubj1604.@params[0]));
                            model.Nothing __temp_iddef1606 = temp6;
                            break;
                        }
                    
                    }
                    
                    // The info text uses the level's upgrade description, the same string ID
                    // refresh shows in the panel description.
                    int upgradeDescriptionStringID = 0;
                    model.Result __temp_switchSubj1608 = advancementComponent.getUpgradeDescription(skillLevel);
                    switch (__temp_switchSubj1608.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1608.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            int upgradeDescriptionStringID_collect1611 = haxe.lang.Runtime.toInt(__temp_switchSubj1608.@params[0]);
                            upgradeDescriptionStringID = upgradeDescriptionStringID_collect1611;
                            break;
                        }
                    
                    }
                    
                    ((UILabel)(utils.UnityUtils.findComponent<object>(this.gameObject, "skillCollectGroup/infoText", typeof(UILabel)))).text = utils.LocaleUtils.translate(upgradeDescriptionStringID, null);
                    ((UILabel)(utils.UnityUtils.findComponent<object>(this.gameObject, "skillCollectGroup/levelupText", typeof(UILabel)))).text = utils.LocaleUtils.translate(upgradeStringID, null);
                    // Plays the collect animation found under this tab's object. The completion
                    // sound then goes through the SoundManager singleton in this tab's UI resource
                    // domain.
                    ngui.UIAnimation.findAndCreateAnim(this.gameObject, "skillsResearch_collect").play(default(haxe.lang.Null<double>), null);
                    utils.ResourceDomain __temp_arg_pos1612 = this.getUIDomain();
                    sound.SoundManager __temp_stmt1613 = null;
                    if ((sound.SoundManager.m_instance == null)) {
                        sound.SoundManager.m_instance = new sound.SoundManager();
                    }
                    
                    __temp_stmt1613 = sound.SoundManager.m_instance;
                    sound.SoundManager __temp_obj1614 = __temp_stmt1613;
                    __temp_obj1614.playSound(null, "sound_ui_complete_research", default(haxe.lang.Null<double>), __temp_arg_pos1612);
                    break;
                }
                
                
                // Offers to finish the running research for currency. The instant store entry is
                // looked up first and SkillSystem's completion share second; either failure
                // returns before any prompt opens. The callback ResearchTab_onBuyResearch_234__Fun
                // gets the skill ID and this tab.
                case ngui._ResearchTab.SkillResearchState.Researching:
                {
                    string instantStoreEntry = default(string);
                    model.Result __temp_switchSubj1618 = advancementComponent.getInstantUpgradeStoreEntryID(skillLevel);
                    switch (__temp_switchSubj1618.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1618.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            string instantStoreEntry_collect1627 = haxe.lang.Runtime.toString(__temp_switchSubj1618.@params[0]);
                            instantStoreEntry = instantStoreEntry_collect1627;
                            break;
                        }
                    
                    }
                    
                    double researchDone = ((double)(0));
                    model.system.SkillSystem skillSystem1 = null;
                    if ((model.system.SkillSystem.m_instance == null)) {
                        model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                    }
                    
                    skillSystem1 = model.system.SkillSystem.m_instance;
                    model.Result __temp_switchSubj1634 = skillSystem1.getResearchCompletion(skillID);
                    switch (__temp_switchSubj1634.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1634.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            double researchDone_collect1637 = haxe.lang.Runtime.toDouble(__temp_switchSubj1634.@params[0]);
                            researchDone = researchDone_collect1637;
                            break;
                        }
                    
                    }
                    
                    // The descriptor carries the share still to do: with researchDone 0.25,
                    // fraction is 1 - 0.25 = 0.75. refresh scales the shown instant price by the
                    // same value.
                    double fraction = (1 - researchDone);
                    ngui.CurrencyPrompt.doIfCanAfford(new haxe.root.Array<object>(new object[] {new haxe.lang.DynamicObject(new int[] {355793644}, new object[] {instantStoreEntry}, new int[] {1331084153, 1829661742}, new double[] {fraction, ((double)(1))})}), new ngui.ResearchTab_onBuyResearch_234__Fun(skillID, self));
                    break;
                }
            
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Rebuilds the detail panel for the selected button. Every button in every level is
        /// refreshed first, so the selected button's m_state is current when it is read. The first
        /// button that fails aborts the whole refresh with its error, and refreshAll is only passed
        /// on to the buttons.
        /// </summary>
        public virtual model.Result refresh(bool refreshAll) {
            {
                int _g15 = 0;
                haxe.root.Array<object> _g36 = this.m_researchButtonsByLevel;
                while ((_g15 < _g36.length)) {
                    haxe.root.Array<object> upgrade = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(_g36[_g15])))));
                    _g15 = (_g15 + 1);
                    {
                        int _g23 = 0;
                        // Three buttons per level, indices 0 to 2, matching the upgradeSkill1 to
                        // upgradeSkill3 children bound in applyDataToViewItem.
                        while ((_g23 < 3)) {
                            int i = _g23++;
                            model.Result __temp_switchSubj1683 = ((ngui._ResearchTab.SkillResearchButton)(upgrade[i])).refresh(refreshAll);
                            switch (__temp_switchSubj1683.index) {
                                case 0:
                                {
                                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1683.@params[0]);
                                    return model.Result.Error(err);
                                }
                                
                                
                                case 1:
                                {
                                    model.Nothing temp7 = ((model.Nothing)(__temp_switchSubj1683.@params[0]));
                                    model.Nothing __temp_iddef1685 = temp7;
                                    break;
                                }
                            
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            // The selection's fields are read only after the loop, so state is the value the
            // button just refreshed.
            int level = this.m_selectedResearch.m_skillLevel;
            string skillID = this.m_selectedResearch.m_skillID;
            ngui._ResearchTab.SkillResearchState state = this.m_selectedResearch.m_state;
            model.component.skill.SkillAdvancementComponent advancementComponent = default(model.component.skill.SkillAdvancementComponent);
            model.Result __temp_switchSubj1700 = model.entity.ModelEntity.getSingletonComponent<object>(skillID, default(string), typeof(model.component.skill.SkillAdvancementComponent));
            switch (__temp_switchSubj1700.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1700.@params[0]);
                    return model.Result.Error(err);
                }
                
                
                case 1:
                {
                    model.component.skill.SkillAdvancementComponent temp8 = ((model.component.skill.SkillAdvancementComponent)(__temp_switchSubj1700.@params[0]));
                    model.component.skill.SkillAdvancementComponent __temp_comp_collect1702 = temp8;
                    advancementComponent = __temp_comp_collect1702;
                    break;
                }
            
            }
            
            // Name and description are string IDs from the advancement component for this level.
            // They are translated only after both lookups succeed, so a failed lookup leaves both
            // labels unchanged.
            int nameStringID = 0;
            model.Result __temp_switchSubj1707 = advancementComponent.getUpgradeName(level);
            switch (__temp_switchSubj1707.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1707.@params[0]);
                    return model.Result.Error(err);
                }
                
                
                case 1:
                {
                    int nameStringID_collect1710 = haxe.lang.Runtime.toInt(__temp_switchSubj1707.@params[0]);
                    nameStringID = nameStringID_collect1710;
                    break;
                }
            
            }
            
            int descriptionStringID = 0;
            model.Result __temp_switchSubj1716 = advancementComponent.getUpgradeDescription(level);
            switch (__temp_switchSubj1716.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1716.@params[0]);
                    return model.Result.Error(err);
                }
                
                
                case 1:
                {
                    int descriptionStringID_collect1719 = haxe.lang.Runtime.toInt(__temp_switchSubj1716.@params[0]);
                    descriptionStringID = descriptionStringID_collect1719;
                    break;
                }
            
            }
            
            this.m_researchNameLabel.text = utils.LocaleUtils.translate(nameStringID, null);
            this.m_researchDescriptionLabel.text = utils.LocaleUtils.translate(descriptionStringID, null);
            // The icon is shown and its sprite set only for levels above 1. Level 1 and below hide
            // it without asking the component for an icon.
            if ((level > 1)) {
                ((UnityEngine.Component)(this.m_researchIcon)).gameObject.SetActive(true);
                model.Result __temp_switchSubj1721 = advancementComponent.getUpgradeIcon(level);
                switch (__temp_switchSubj1721.index) {
                    case 0:
                    {
                        string err = haxe.lang.Runtime.toString(__temp_switchSubj1721.@params[0]);
                        return model.Result.Error(err);
                    }
                    
                    
                    case 1:
                    {
                        string researchIconName = haxe.lang.Runtime.toString(__temp_switchSubj1721.@params[0]);
                        this.m_researchIcon.spriteName = researchIconName;
                        break;
                    }
                
                }
                
            }
            else {
                ((UnityEngine.Component)(this.m_researchIcon)).gameObject.SetActive(false);
            }
            
            // While research is running or ready to complete, the label shows SkillSystem's time
            // left for this skill. In every other state it shows the full upgrade duration of the
            // level in milliseconds, through the same formatter.
            switch (state) {
                case ngui._ResearchTab.SkillResearchState.Researching:
                case ngui._ResearchTab.SkillResearchState.ReadyToComplete:
                {
                    double timeLeft = ((double)(0));
                    model.system.SkillSystem skillSystem = null;
                    if ((model.system.SkillSystem.m_instance == null)) {
                        model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                    }
                    
                    skillSystem = model.system.SkillSystem.m_instance;
                    model.Result __temp_switchSubj1726 = skillSystem.getResearchTimeLeft(skillID);
                    switch (__temp_switchSubj1726.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1726.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            double timeLeft_collect1729 = haxe.lang.Runtime.toDouble(__temp_switchSubj1726.@params[0]);
                            timeLeft = timeLeft_collect1729;
                            break;
                        }
                    
                    }
                    
                    this.m_researchTimeLabel.text = utils.DateUtils.formatTimeRemaining(timeLeft, null, null);
                    break;
                }
                
                
                default:
                {
                    double researchTimeMs = ((double)(0));
                    model.Result __temp_switchSubj1736 = advancementComponent.getUpgradeDurationMs(level);
                    switch (__temp_switchSubj1736.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1736.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            double researchTimeMs_collect1739 = haxe.lang.Runtime.toDouble(__temp_switchSubj1736.@params[0]);
                            researchTimeMs = researchTimeMs_collect1739;
                            break;
                        }
                    
                    }
                    
                    this.m_researchTimeLabel.text = utils.DateUtils.formatTimeRemaining(researchTimeMs, null, null);
                    break;
                }
            
            }
            
            // The time group is hidden for ReadyToComplete and Researched; the label text set
            // above is still written in those states, only not shown.
            bool showResearchTime = true;
            switch (state) {
                case ngui._ResearchTab.SkillResearchState.ReadyToComplete:
                case ngui._ResearchTab.SkillResearchState.Researched:
                {
                    showResearchTime = false;
                    break;
                }
            
            }
            
            this.m_researchTimeGroup.SetActive(showResearchTime);
            // The buy button is shown in every state except Researched.
            bool showBuyButton = false;
            switch (state) {
                case ngui._ResearchTab.SkillResearchState.Researched:
                {
                    showBuyButton = false;
                    break;
                }
            
                default:
                {
                    showBuyButton = true;
                    break;
                }
            
            }
            
            this.m_buyResearchButton.setShowing(showBuyButton);
            // Enable rules, in order: the ForceSelectResearch step disables it whatever the state.
            // Otherwise Locked disables it, ReadyToResearch enables it only when SkillSystem
            // reports no skill being researched, and every other state enables it. For example,
            // while another skill is mid-research, a ReadyToResearch selection shows a start
            // button that cannot be pressed.
            bool enableBuyButton = false;
            ngui.ResearchTabFTUEStepState __temp_switchSubj1759 = this.m_state;
            switch (__temp_switchSubj1759) {
                case ngui.ResearchTabFTUEStepState.ForceSelectResearch:
                {
                    enableBuyButton = false;
                    break;
                }
            
                default:
                {
                    switch (state) {
                        case ngui._ResearchTab.SkillResearchState.Locked:
                        {
                            enableBuyButton = false;
                            break;
                        }
                    
                        case ngui._ResearchTab.SkillResearchState.ReadyToResearch:
                        {
                            bool isResearchingAnySkill = false;
                            model.system.SkillSystem skillSystem1 = null;
                            if ((model.system.SkillSystem.m_instance == null)) {
                                model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                            }
                            
                            skillSystem1 = model.system.SkillSystem.m_instance;
                            model.Result __temp_switchSubj1755 = skillSystem1.isResearchingAnySkill();
                            switch (__temp_switchSubj1755.index) {
                                case 0:
                                {
                                    string err = haxe.lang.Runtime.toString(__temp_switchSubj1755.@params[0]);
                                    return model.Result.Error(err);
                                }
                                
                                
                                case 1:
                                {
                                    bool isResearchingAnySkill_collect1758 = haxe.lang.Runtime.toBool(__temp_switchSubj1755.@params[0]);
                                    isResearchingAnySkill = isResearchingAnySkill_collect1758;
                                    break;
                                }
                            
                            }
                            
                            enableBuyButton = !(isResearchingAnySkill);
                            break;
                        }
                    
                        default:
                        {
                            enableBuyButton = true;
                            break;
                        }
                    
                    }
                    
                    break;
                }
            
            }
            
            this.m_buyResearchButton.enable(enableBuyButton);
            switch (state) {
                // Instant finish: the label switches and the price is the instant store entry's
                // costAmount scaled by the share not yet done, then cast to int. costAmount 40
                // with researchDone 0.25 gives 40 * 0.75 = 30; costAmount 10 with researchDone
                // 0.33 gives 6.7, shown as 6.
                case ngui._ResearchTab.SkillResearchState.Researching:
                {
                    model.component.locale.LocaleComponent localeTemplate = default(model.component.locale.LocaleComponent);
                    if ((Locale.m_template == null)) {
                        model.Result __temp_switchSubj1767 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
                        switch (__temp_switchSubj1767.index) {
                            case 0:
                            {
                                string err = haxe.lang.Runtime.toString(__temp_switchSubj1767.@params[0]);
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent comp2 = ((model.component.locale.LocaleComponent)(__temp_switchSubj1767.@params[0]));
                                Locale.m_template = comp2;
                                break;
                            }
                        
                        }
                        
                    }
                    
                    localeTemplate = Locale.m_template;
                    this.m_buyResearchButton.setLabel(localeTemplate.research_tab_buy_instant_research, null);
                    string instantStoreEntry = default(string);
                    model.Result __temp_switchSubj1775 = advancementComponent.getInstantUpgradeStoreEntryID(level);
                    switch (__temp_switchSubj1775.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1775.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            string instantStoreEntry_collect1784 = haxe.lang.Runtime.toString(__temp_switchSubj1775.@params[0]);
                            instantStoreEntry = instantStoreEntry_collect1784;
                            break;
                        }
                    
                    }
                    
                    model.component.store.StoreComponent instantStoreEntryComponent = null;
                    model.Result __temp_switchSubj1785 = model.entity.ModelEntity.getSingletonComponent<object>(instantStoreEntry, default(string), typeof(model.component.store.StoreComponent));
                    switch (__temp_switchSubj1785.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1785.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            model.component.store.StoreComponent temp9 = ((model.component.store.StoreComponent)(__temp_switchSubj1785.@params[0]));
                            model.component.store.StoreComponent __temp_comp_collect1787 = temp9;
                            instantStoreEntryComponent = __temp_comp_collect1787;
                            break;
                        }
                    
                    }
                    
                    double researchDone = ((double)(0));
                    model.system.SkillSystem skillSystem2 = null;
                    if ((model.system.SkillSystem.m_instance == null)) {
                        model.system.SkillSystem.m_instance = new model.system.SkillSystem();
                    }
                    
                    skillSystem2 = model.system.SkillSystem.m_instance;
                    model.Result __temp_switchSubj1791 = skillSystem2.getResearchCompletion(skillID);
                    switch (__temp_switchSubj1791.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1791.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            double researchDone_collect1794 = haxe.lang.Runtime.toDouble(__temp_switchSubj1791.@params[0]);
                            researchDone = researchDone_collect1794;
                            break;
                        }
                    
                    }
                    
                    double fraction = (1 - researchDone);
                    this.m_buyResearchButton.setCost(instantStoreEntryComponent.costItemID, ((int)((instantStoreEntryComponent.costAmount * fraction))));
                    break;
                }
            
                // Completion costs nothing here: the label switches and the cost text is cleared
                // with null instead of setting a price.
                case ngui._ResearchTab.SkillResearchState.ReadyToComplete:
                {
                    model.component.locale.LocaleComponent localeTemplate = default(model.component.locale.LocaleComponent);
                    if ((Locale.m_template == null)) {
                        model.Result __temp_switchSubj1805 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
                        switch (__temp_switchSubj1805.index) {
                            case 0:
                            {
                                string err = haxe.lang.Runtime.toString(__temp_switchSubj1805.@params[0]);
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent comp3 = ((model.component.locale.LocaleComponent)(__temp_switchSubj1805.@params[0]));
                                Locale.m_template = comp3;
                                break;
                            }
                        
                        }
                        
                    }
                    
                    localeTemplate = Locale.m_template;
                    this.m_buyResearchButton.setLabel(localeTemplate.research_tab_ready_to_complete, null);
                    this.m_buyResearchButton.setCostText(null, null);
                    break;
                }
            
                // Locked, ReadyToResearch and Researched all get the start label and the full
                // store cost of the level's upgrade. Researched already hid the button above, so
                // only the first two are ever seen.
                default:
                {
                    model.component.locale.LocaleComponent localeTemplate = default(model.component.locale.LocaleComponent);
                    if ((Locale.m_template == null)) {
                        model.Result __temp_switchSubj1816 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(string), typeof(model.component.locale.LocaleComponent));
                        switch (__temp_switchSubj1816.index) {
                            case 0:
                            {
                                string err = haxe.lang.Runtime.toString(__temp_switchSubj1816.@params[0]);
                                break;
                            }
                            
                            
                            case 1:
                            {
                                model.component.locale.LocaleComponent comp4 = ((model.component.locale.LocaleComponent)(__temp_switchSubj1816.@params[0]));
                                Locale.m_template = comp4;
                                break;
                            }
                        
                        }
                        
                    }
                    
                    localeTemplate = Locale.m_template;
                    this.m_buyResearchButton.setLabel(localeTemplate.research_tab_start_research, null);
                    string storeEntry = default(string);
                    model.Result __temp_switchSubj1824 = advancementComponent.getUpgradeStoreEntryID(level);
                    switch (__temp_switchSubj1824.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1824.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            string storeEntry_collect1833 = haxe.lang.Runtime.toString(__temp_switchSubj1824.@params[0]);
                            storeEntry = storeEntry_collect1833;
                            break;
                        }
                    
                    }
                    
                    model.component.store.StoreComponent storeEntryComponent = null;
                    model.Result __temp_switchSubj1834 = model.entity.ModelEntity.getSingletonComponent<object>(storeEntry, default(string), typeof(model.component.store.StoreComponent));
                    switch (__temp_switchSubj1834.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1834.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            model.component.store.StoreComponent temp10 = ((model.component.store.StoreComponent)(__temp_switchSubj1834.@params[0]));
                            model.component.store.StoreComponent __temp_comp_collect1836 = temp10;
                            storeEntryComponent = __temp_comp_collect1836;
                            break;
                        }
                    
                    }
                    
                    this.m_buyResearchButton.setCost(storeEntryComponent.costItemID, storeEntryComponent.costAmount);
                    break;
                }
            
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Level 0 is not a scroll row, so the row count is one less than the number of levels:
        /// four levels give three rows.
        /// </summary>
        public virtual int getNumItemsForView(UIScrollView scrollView) {
            return (this.m_researchButtonsByLevel.length - 1);
        }
        
        /// <summary>
        /// Row dataIndex shows level dataIndex + 1, so row 0 is level 1. The level's buttons 0 to 2
        /// are bound to the row's upgradeSkill1 to upgradeSkill3 children; a bind error is dropped
        /// and the remaining buttons are still bound.
        /// </summary>
        public virtual void applyDataToViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem, int dataIndex) {
            int level = (dataIndex + 1);
            haxe.root.Array<object> upgrade = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(this.m_researchButtonsByLevel[level])))));
            {
                int _g1 = 0;
                while ((_g1 < 3)) {
                    int i = _g1++;
                    UnityEngine.GameObject buttonObject = utils.UnityUtils.findGameObject(viewItem, ( "upgradeSkill" + Runtime.toString((i + 1))));
                    model.Result __temp_switchSubj1843 = ((ngui._ResearchTab.SkillResearchButton)(upgrade[i])).setGameObject(buttonObject);
                    switch (__temp_switchSubj1843.index) {
                        case 0:
                        {
                            string _g2 = haxe.lang.Runtime.toString(__temp_switchSubj1843.@params[0]);
                            object __temp_discardExpr1845 = null;
                            break;
                        }
                    
                        case 1:
                        {
                            model.Nothing temp11 = ((model.Nothing)(__temp_switchSubj1843.@params[0]));
                            model.Nothing __temp_iddef1847 = temp11;
                            break;
                        }
                    
                    }
                    
                }
                
            }
            
        }
        
        /// <summary>
        /// Finds which level is bound to this recycled row by comparing each level's first button
        /// with the row's upgradeSkill1 child, then unbinds all three of that level's buttons.
        /// Level 0 is skipped since it never occupies a row. The loop does not stop at a match, and
        /// bind errors are dropped as in applyDataToViewItem.
        /// </summary>
        public virtual void releaseDataForViewItem(UIScrollView scrollView, UnityEngine.GameObject viewItem) {
            UnityEngine.GameObject firstUpgradeButtons = utils.UnityUtils.findGameObject(viewItem, "upgradeSkill1");
            {
                int _g11 = 1;
                int _g2 = this.m_researchButtonsByLevel.length;
                while ((_g11 < _g2)) {
                    int i = _g11++;
                    haxe.root.Array<object> upgrade = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(this.m_researchButtonsByLevel[i])))));
                    if ((((ngui._ResearchTab.SkillResearchButton)(upgrade[0])).gameObject == firstUpgradeButtons)) {
                        {
                            int _g21 = 0;
                            while ((_g21 < 3)) {
                                int j = _g21++;
                                model.Result __temp_switchSubj1868 = ((ngui._ResearchTab.SkillResearchButton)(upgrade[j])).setGameObject(default(UnityEngine.GameObject));
                                switch (__temp_switchSubj1868.index) {
                                    case 0:
                                    {
                                        string _g3 = haxe.lang.Runtime.toString(__temp_switchSubj1868.@params[0]);
                                        object __temp_discardExpr1870 = null;
                                        break;
                                    }
                                
                                    case 1:
                                    {
                                        model.Nothing temp12 = ((model.Nothing)(__temp_switchSubj1868.@params[0]));
                                        model.Nothing __temp_iddef1872 = temp12;
                                        break;
                                    }
                                
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
        }
        
        /// <summary>
        /// Stores the new step before acting on it, so methods called from here already see it.
        /// Each step then sets chat visibility and a spotlight; ForceSelectResearch also forces a
        /// selection.
        /// </summary>
        public virtual model.Result setFTUEStepState(ngui.ResearchTabFTUEStepState state) {
            this.m_state = state;
            ngui.ResearchTabFTUEStepState __temp_switchSubj1876 = this.m_state;
            switch (__temp_switchSubj1876) {
                case ngui.ResearchTabFTUEStepState.ForceSelectResearch:
                {
                    // Selects level 0's first button while the spotlight points at the second.
                    // Because m_state is already ForceSelectResearch, setSelectedSkill runs its
                    // step check, but it only advances once the second button is chosen.
                    ngui.MetagameHUD.hideChat();
                    this.setSelectedSkill(((ngui._ResearchTab.SkillResearchButton)(((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(this.m_researchButtonsByLevel[0])))))[0])));
                    // The spotlight manager belongs to the current MetaGameMode, reached through
                    // the GameModeController singleton, which is created on first use. The
                    // spotlight call's Result goes to ErrorGameMode.onResult rather than being
                    // returned.
                    System.Type objectType = typeof(controller.gamemode.MetaGameMode);
                    controller.gamemode.GameModeController __temp_stmt1888 = null;
                    if ((controller.gamemode.GameModeController.s_instance == null)) {
                        controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                    }
                    
                    __temp_stmt1888 = controller.gamemode.GameModeController.s_instance;
                    controller.gamemode.GameModeController gameModeController = __temp_stmt1888;
                    object __temp_stmt1889 = gameModeController.getCurrentModeOfType<object>(objectType);
                    controller.gamemode.MetaGameMode metaGameMode = ((controller.gamemode.MetaGameMode)(__temp_stmt1889));
                    controller.gamemode.ErrorGameMode.onResult(metaGameMode.tipSpotlightManager.playSpotlight("sptl_research_select", ((ngui._ResearchTab.SkillResearchButton)(((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(this.m_researchButtonsByLevel[0])))))[1])).gameObject, null));
                    break;
                }
            
                // Spotlights the buy button. The refresh inside setSelectedSkill ran while the
                // step was still ForceSelectResearch, so the button is disabled until the next
                // refresh, such as the per-frame one from onUpdate.
                case ngui.ResearchTabFTUEStepState.ForceStartResearch:
                {
                    ngui.MetagameHUD.hideChat();
                    System.Type objectType1 = typeof(controller.gamemode.MetaGameMode);
                    controller.gamemode.GameModeController __temp_stmt1898 = null;
                    if ((controller.gamemode.GameModeController.s_instance == null)) {
                        controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                    }
                    
                    __temp_stmt1898 = controller.gamemode.GameModeController.s_instance;
                    controller.gamemode.GameModeController gameModeController1 = __temp_stmt1898;
                    object __temp_stmt1899 = gameModeController1.getCurrentModeOfType<object>(objectType1);
                    controller.gamemode.MetaGameMode metaGameMode1 = ((controller.gamemode.MetaGameMode)(__temp_stmt1899));
                    controller.gamemode.ErrorGameMode.onResult(metaGameMode1.tipSpotlightManager.playSpotlight("sptl_research_start", this.m_buyResearchButton.gameObject, null));
                    break;
                }
            
                // Leaves the tutorial: chat is shown again, the start spotlight is hidden, and the
                // talking-head tooltip under btnTooltipTarget is removed. Only that tooltip
                // removal can make this method return an error.
                case ngui.ResearchTabFTUEStepState.Default:
                {
                    ngui.MetagameHUD.showChat();
                    System.Type objectType2 = typeof(controller.gamemode.MetaGameMode);
                    controller.gamemode.GameModeController __temp_stmt1907 = null;
                    if ((controller.gamemode.GameModeController.s_instance == null)) {
                        controller.gamemode.GameModeController.s_instance = new controller.gamemode.GameModeController();
                    }
                    
                    __temp_stmt1907 = controller.gamemode.GameModeController.s_instance;
                    controller.gamemode.GameModeController gameModeController2 = __temp_stmt1907;
                    object __temp_stmt1908 = gameModeController2.getCurrentModeOfType<object>(objectType2);
                    controller.gamemode.MetaGameMode metaGameMode2 = ((controller.gamemode.MetaGameMode)(__temp_stmt1908));
                    controller.gamemode.ErrorGameMode.onResult(metaGameMode2.tipSpotlightManager.hideSpotlight("sptl_research_start"));
                    model.Result __temp_switchSubj1912 = ngui.UIUtils.removeTalkingHeadTooltip(this.gameObject, "btnTooltipTarget");
                    switch (__temp_switchSubj1912.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_switchSubj1912.@params[0]);
                            return model.Result.Error(err);
                        }
                        
                        
                        case 1:
                        {
                            model.Nothing temp13 = ((model.Nothing)(__temp_switchSubj1912.@params[0]));
                            model.Nothing __temp_iddef1914 = temp13;
                            break;
                        }
                    
                    }
                    
                    break;
                }
            
            }
            
            return model.Nothing.Success;
        }
        
        /// <summary>
        /// Reflection setter. The hash of the field name picks the field and the value is cast to
        /// that field's type; m_state arrives as an int and is converted to the enum. Hashes not
        /// listed go to ngui.UI.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 882265471:
                {
                    this.m_state = ((ngui.ResearchTabFTUEStepState)(haxe.lang.Runtime.toInt(value)));
                    return value;
                }
                
                
                case 343744489:
                {
                    this.m_ambientSound = ((sound.PlaySoundState)(value));
                    return value;
                }
                
                
                case 764092929:
                {
                    this.m_buyResearchButton = ((Button)(value));
                    return value;
                }
                
                
                case 902864261:
                {
                    this.m_researchTimeGroup = ((UnityEngine.GameObject)(value));
                    return value;
                }
                
                
                case 193656890:
                {
                    this.m_researchTimeLabel = ((UILabel)(value));
                    return value;
                }
                
                
                case 1478867654:
                {
                    this.m_researchIcon = ((UISprite)(value));
                    return value;
                }
                
                
                case 1866102309:
                {
                    this.m_researchDescriptionLabel = ((UILabel)(value));
                    return value;
                }
                
                
                case 1347350844:
                {
                    this.m_researchNameLabel = ((UILabel)(value));
                    return value;
                }
                
                
                case 1443793273:
                {
                    this.m_researchButtonsByLevel = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(value)))));
                    return value;
                }
                
                
                case 127346728:
                {
                    this.m_selectedResearch = ((ngui._ResearchTab.SkillResearchButton)(value));
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            
            }
            
        }
        
        /// <summary>
        /// Reflection getter. Method hashes return a Closure bound to this tab, field hashes return
        /// the current value, and anything else goes to the base class, the only place throwErrors,
        /// isCheck and handleProperties are used.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1377462085:
                {
                    return new haxe.lang.Closure(this, "setFTUEStepState", 1377462085);
                }
                
                
                case 1509164592:
                {
                    return new haxe.lang.Closure(this, "releaseDataForViewItem", 1509164592);
                }
                
                
                case 1648770955:
                {
                    return new haxe.lang.Closure(this, "applyDataToViewItem", 1648770955);
                }
                
                
                case 76936542:
                {
                    return new haxe.lang.Closure(this, "getNumItemsForView", 76936542);
                }
                
                
                case 1830869467:
                {
                    return new haxe.lang.Closure(this, "refresh", 1830869467);
                }
                
                
                case 1800052194:
                {
                    return new haxe.lang.Closure(this, "onBuyResearch", 1800052194);
                }
                
                
                case 885196852:
                {
                    return new haxe.lang.Closure(this, "setSelectedSkill", 885196852);
                }
                
                
                case 1426959573:
                {
                    return new haxe.lang.Closure(this, "onSkillClicked", 1426959573);
                }
                
                
                case 1722973320:
                {
                    return new haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                
                case 2083579291:
                {
                    return new haxe.lang.Closure(this, "onDestroy", 2083579291);
                }
                
                
                case 941375108:
                {
                    return new haxe.lang.Closure(this, "onLoaded", 941375108);
                }
                
                
                case 2025283365:
                {
                    return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
                }
                
                
                case 882265471:
                {
                    return this.m_state;
                }
                
                
                case 343744489:
                {
                    return this.m_ambientSound;
                }
                
                
                case 764092929:
                {
                    return this.m_buyResearchButton;
                }
                
                
                case 902864261:
                {
                    return this.m_researchTimeGroup;
                }
                
                
                case 193656890:
                {
                    return this.m_researchTimeLabel;
                }
                
                
                case 1478867654:
                {
                    return this.m_researchIcon;
                }
                
                
                case 1866102309:
                {
                    return this.m_researchDescriptionLabel;
                }
                
                
                case 1347350844:
                {
                    return this.m_researchNameLabel;
                }
                
                
                case 1443793273:
                {
                    return this.m_researchButtonsByLevel;
                }
                
                
                case 127346728:
                {
                    return this.m_selectedResearch;
                }
                
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            
            }
            
        }
        
        /// <summary>
        /// Reflection call. The four methods overriding ngui.UI (onLoaded, onUpdate, getPrefabName,
        /// onDestroy) go through Runtime.slowCallField; the rest are called directly with their
        /// dynamic arguments cast to the declared types.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            switch (hash) {
                case 941375108:
                case 1722973320:
                case 2025283365:
                case 2083579291:
                {
                    return ((object)(Runtime.slowCallField(this, field, dynargs)));
                }
                
                
                case 1377462085:
                {
                    // The step arrives as an int in dynargs[0] and is converted to the enum before
                    // the call.
                    return this.setFTUEStepState(((ngui.ResearchTabFTUEStepState)(Runtime.toInt(((object)(dynargs[0]))))));
                }
                
                
                // The two void methods break out of the switch, so their reflected call returns
                // null from the final line.
                case 1509164592:
                {
                    this.releaseDataForViewItem(((UIScrollView)(dynargs[0])), ((UnityEngine.GameObject)(dynargs[1])));
                    break;
                }
                
                
                case 1648770955:
                {
                    this.applyDataToViewItem(((UIScrollView)(dynargs[0])), ((UnityEngine.GameObject)(dynargs[1])), ((int)(haxe.lang.Runtime.toInt(((object)(dynargs[2]))))));
                    break;
                }
                
                
                case 76936542:
                {
                    return this.getNumItemsForView(((UIScrollView)(dynargs[0])));
                }
                
                
                case 1830869467:
                {
                    return this.refresh(haxe.lang.Runtime.toBool(((object)(dynargs[0]))));
                }
                
                
                case 1800052194:
                {
                    return ((model.Result)(this.onBuyResearch()));
                }
                
                
                case 885196852:
                {
                    return ((model.Result)(this.setSelectedSkill(((ngui._ResearchTab.SkillResearchButton)(dynargs[0])))));
                }
                
                
                case 1426959573:
                {
                    return ((model.Result)(this.onSkillClicked(((ngui._ResearchTab.SkillResearchButton)(dynargs[0])))));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            
            }
            
            return default(object);
        }
        
        /// <summary>
        /// Adds this class's reflected field names, then lets the base class append its own.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_state");
            baseArr.push("m_ambientSound");
            baseArr.push("m_buyResearchButton");
            baseArr.push("m_researchTimeGroup");
            baseArr.push("m_researchTimeLabel");
            baseArr.push("m_researchIcon");
            baseArr.push("m_researchDescriptionLabel");
            baseArr.push("m_researchNameLabel");
            baseArr.push("m_researchButtonsByLevel");
            baseArr.push("m_selectedResearch");
            base.__hx_getFields(baseArr);
        }
    }
}
