/*
 * Drives the end-of-mission results screen. start() picks the campaign or PVP result group and
 * fills it with the win or lose sign, per-bucket scores, the perk-adjusted total and exhausted
 * units. For PVP it also fills player and opponent headers, arena points, leagues and stamina
 * slots, then plays the intro animation and builds quest toasters. After the intro,
 * onIntroAnimDone either rolls the total up with a looping sound or, when the player skipped,
 * writes it at once and plays the total animation; onTotalAnimDone closes that phase. Outside
 * clicks step through these phases using the m_introAnimComplete, m_introAnimSkipped and
 * m_endAnimComplete flags, and onContinue opens a rewards or tutorial-end modal or returns to the
 * metagame depending on m_status. start must run before the animation callbacks and onContinue,
 * because they read m_resultGroup, m_endAnim and the score fields it sets; the __hx_ members give
 * name-hash based reflective access to the same fields and methods.
 */
using System;

namespace ngui {
    /// <summary>
    /// A UI subclass whose prefab is named by getPrefabName. The constructor only stores its
    /// inputs. Nearly all building of the view happens later in start, which needs the faction,
    /// mission entity and scores that the constructor does not receive.
    /// </summary>
    public class MissionEnd : ngui.UI {
        /// <summary>
        /// Number of score rows filled by start. It must not exceed the four names start pushes
        /// into objectiveNames, because row i reads objectiveNames[i], and the result group must
        /// hold children score1 up to score4.
        /// </summary>
        public static int SCORE_BUCKETS = 4;
        
        /// <summary>
        /// Count of stamina slots drawn in the PVP branch of start. Slot indices 0 to 4 map to
        /// prefab children mission5 down to mission1, so changing it needs matching
        /// mission&lt;N&gt; objects under missionsGroup.
        /// </summary>
        public static int PVP_STAMINA_MAX = 5;
        
        /// <summary>
        /// Upper bound on quest toasters shown at once. setupQuestToasters clamps the completed
        /// count to it and picks one of four prefab layouts, so raising it would also need a fifth
        /// layout group and a case for it.
        /// </summary>
        public static int MAX_QUEST_TOASTERS = 4;
        
        /// <summary>
        /// Outcome passed to the constructor. Its enum index picks the win or lose sign in start
        /// and the follow-up screen in onContinue; index 0 makes start fail with an error.
        /// </summary>
        public model.system.CompletionStatus m_status;
        
        /// <summary>
        /// Its enum index picks the result group (0 to 2 use the campaign group, 3 and 4 the PVP
        /// group) and which extra branch start runs afterwards.
        /// </summary>
        public model.CombatType m_combatType;
        
        /// <summary>
        /// Stamina per deployed unit keyed by string; start only hands it on to the ExhaustedUnits
        /// display.
        /// </summary>
        public haxe.ds.StringMap<int> m_deployedUnitToStamina;
        
        /// <summary>
        /// Per-bucket scores. start reads length, get, getMax, total and max from it, and
        /// onContinue passes it on to the rewards popup.
        /// </summary>
        public model.component.mission.MissionScore m_scores;
        
        /// <summary>
        /// Stored only so onContinue can pass it to the rewards popup.
        /// </summary>
        public int m_objectiveScore;
        
        /// <summary>
        /// Total after the perk system has adjusted the raw sum of m_scores. This is the value
        /// rolled up and shown, and the numerator of the PVP rating ratio.
        /// </summary>
        public int m_totalScore;
        
        public int m_maxScore;
        
        /// <summary>
        /// m_totalScore minus the raw score total. For example, raw 120 turned into 150 by perks
        /// gives 30, and a positive delta adds "(+30)" to the final label on the roll-up path.
        /// </summary>
        public int m_scoreDelta;
        
        public model.Faction m_faction;
        
        public model.entity.ModelEntity m_mission;
        
        /// <summary>
        /// Mission component of m_mission, looked up in start. It supplies the deployed units, the
        /// starting quest state, the day and the location used by the other methods.
        /// </summary>
        public model.component.mission.MissionComponent m_missionCom;
        
        /// <summary>
        /// Total score label, reset to "0" in start before any animation writes to it.
        /// </summary>
        public UILabel m_totalField;
        
        /// <summary>
        /// Either the campaign group or the PVP group, chosen by combat type. Every score, total,
        /// tooltip and button lookup in this class is made relative to it.
        /// </summary>
        public UnityEngine.GameObject m_resultGroup;
        
        /// <summary>
        /// Set true on the skip path of onIntroAnimDone. onClickOutside treats a false value as
        /// "still in the intro", so a click then marks the intro skipped.
        /// </summary>
        public bool m_introAnimComplete;
        
        /// <summary>
        /// Set by onTotalAnimDone. While it is false, outside clicks and Continue jump the total
        /// animation to its end instead of leaving.
        /// </summary>
        public bool m_endAnimComplete;
        
        /// <summary>
        /// Set by onClickOutside during the intro. onIntroAnimDone checks it to write the total at
        /// once instead of rolling it up.
        /// </summary>
        public bool m_introAnimSkipped;
        
        public ngui.UIAnimation m_introAnim;
        
        /// <summary>
        /// Created only on the skip path of onIntroAnimDone. onClickOutside and onContinue seek it
        /// to normalized position 1.
        /// </summary>
        public ngui.UIAnimation m_endAnim;
        
        /// <summary>
        /// Tooltip under totalGroup, looked up only for combat type index 2. For other combat types
        /// it stays null, so onTotalAnimDone never shows it there.
        /// </summary>
        public UnityEngine.GameObject m_staminaLossTooltip;
        
        /// <summary>
        /// Daily quests as they were passed in. setupQuestToasters compares each one's currentCount
        /// with the mission component's startingQuestState to find quests that progressed.
        /// </summary>
        public haxe.root.Array<object> m_questsBeforeCompletion;
        
        /// <summary>
        /// Toasters built by setupQuestToasters; it replaces this array on every call.
        /// </summary>
        public haxe.root.Array<object> m_questToasters;
        
        /// <summary>
        /// True when the mission template ID starts with mission_ftue. onContinue then never opens
        /// the solo POI view.
        /// </summary>
        public bool m_disableSoloPOIInfo;
        
        /// <summary>
        /// Hides the exhausted units display. It is true for mission_ftue templates and for
        /// templates matching the easy_1 pattern.
        /// </summary>
        public bool m_disableUnitWounding;
        
        /// <summary>
        /// Set when the template matches the ftue hard pattern. onContinue then opens FTUEEnd
        /// instead of MissionRewards, provided the status is not Lost.
        /// </summary>
        public bool m_isLastSeattleMission;
        
        /// <summary>
        /// True only when the template matches the easy_2 pattern and at least one own unit was
        /// deployed; onTotalAnimDone then reveals the stamina tooltip.
        /// </summary>
        public bool m_showWoundedUnitsTooltip;
        
        /// <summary>
        /// Creates the object without running __hx_ctor_ngui_MissionEnd, so every field keeps its
        /// default value. __hx_createEmpty uses it for reflective creation, where fields are set
        /// afterwards.
        /// </summary>
        public MissionEnd(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        
        
        /// <summary>
        /// Delegates to the static initializer so the same setup can also run on an instance that
        /// already exists.
        /// </summary>
        public MissionEnd(model.system.CompletionStatus status, haxe.ds.StringMap<int> deployedUnitToStamina, model.CombatType combatType, haxe.root.Array<object> activeQuests) : base(haxe.lang.EmptyObject.EMPTY) {
            ngui.MissionEnd.__hx_ctor_ngui_MissionEnd(this, status, deployedUnitToStamina, combatType, activeQuests);
        }
        
        
        /// <summary>
        /// Runs the base UI setup first and then stores the inputs. The mission and its component
        /// are cleared here and filled later by start. Outside clicks are allowed from
        /// construction, but start switches the outside click button off while it builds the view.
        /// </summary>
        public static void __hx_ctor_ngui_MissionEnd(ngui.MissionEnd self, model.system.CompletionStatus status, haxe.ds.StringMap<int> deployedUnitToStamina, model.CombatType combatType, haxe.root.Array<object> activeQuests) {
            ngui.UI.__hx_ctor_ngui_UI(self);
            self.m_status = status;
            self.m_combatType = combatType;
            self.m_missionCom = null;
            self.m_mission = null;
            self.m_deployedUnitToStamina = deployedUnitToStamina;
            self.m_questsBeforeCompletion = activeQuests;
            // Starts empty so m_questToasters is never null before setupQuestToasters runs.
            self.m_questToasters = new haxe.root.Array<object>(new object[0]);
            self.setAllowOutsideClicks(true);
        }
        
        
        /// <summary>
        /// Reflective factory that returns an instance with all fields at their defaults.
        /// </summary>
        public static object __hx_createEmpty() {
            return new ngui.MissionEnd(haxe.lang.EmptyObject.EMPTY);
        }
        
        
        /// <summary>
        /// Builds an instance from a dynamic argument array in constructor order: status, unit
        /// stamina map, combat type and active quests. The map and the array are cast to their
        /// typed forms.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new ngui.MissionEnd(( (model.system.CompletionStatus) (arr[0]) ), ( (haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (arr[1]) ))) ), ( (model.CombatType) (arr[2]) ), ( (haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (arr[3]) ))) ));
        }
        
        
        /// <summary>
        /// Prefab path the base UI loads. start expects it to contain campaignGroup, pvpGroup,
        /// questProgressGroup and the named children looked up below.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_MissionEnd";
        }
        
        
        /// <summary>
        /// Fills the view for one finished mission and starts its intro. It returns Success, or an
        /// Error carrying the message of the first failing lookup. An Error stops the rest of the
        /// method, so the view is left as far as it got and outside clicks stay switched off. It
        /// must run after the prefab's gameObject exists, since every step looks up children of it.
        /// </summary>
        public virtual model.Result start(model.Faction faction, model.entity.ModelEntity mission, model.component.mission.MissionScore scores, int objectiveScore) {
            // Switched back on only at the end of the success path, after the intro has started
            // and the toasters are built.
            this.enableOutsideClickButton(false);
            this.m_faction = faction;
            this.m_mission = mission;
            this.m_scores = scores;
            // A component lookup tries the entity's type map first and falls back to getComponent_
            // when the type is not in it. The same pattern recurs for every component read below.
            Type kls = typeof(model.component.mission.MissionComponent);
            if (mission.m_componentTypeMap.exists(kls)) {
                this.m_missionCom = ( (model.component.mission.MissionComponent) ((object) ((model.component.ModelComponent) (mission.m_componentTypeMap.get(kls).value)) ) );
            }
             else {
                this.m_missionCom = ( (model.component.mission.MissionComponent) (mission.getComponent_<object>(kls)) );
            }
            
            this.m_objectiveScore = objectiveScore;
            // An ID starting with mission_ftue disables both solo POI info and unit wounding. The
            // easy_1 pattern, where [hz] accepts either letter, disables only wounding. The ftue
            // hard pattern marks the last Seattle mission, and the easy_2 pattern is kept for the
            // wounded units tooltip.
            bool disableSoloPOIInfo = this.m_mission.templateID.StartsWith("mission_ftue");
            this.m_disableSoloPOIInfo = disableSoloPOIInfo;
            this.m_disableUnitWounding = (disableSoloPOIInfo || new haxe.root.EReg("mission_san_francisco_[hz]_easy_1", "").match(this.m_mission.templateID));
            this.m_isLastSeattleMission = new haxe.root.EReg("mission_ftue_[hz]_hard", "").match(this.m_mission.templateID);
            bool showWoundedUnitsTooltip = new haxe.root.EReg("mission_san_francisco_[hz]_easy_2", "").match(this.m_mission.templateID);
            // Raw sum of the bucket scores; m_scoreDelta is later measured against it.
            int scoreTotal = scores.total();
            model.entity.ModelEntity player = null;
            // The singleton is created on first use. The player itself comes from the session
            // service found through ServiceLocator.
            if (model.system.PlayerSystem.m_instance == null) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            
            model.Result playerResult = ( (model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
            // Result convention used throughout: index 0 carries an error message in params[0],
            // and start returns it as an Error; index 1 carries the value in params[0].
            switch (((int) (playerResult.index) )) {
                case ( (int) (0) ):
                {
                    string err = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                    return model.Result.Error(err);
                }
                
                case ( (int) (1) ):
                {
                    player = ( (model.entity.ModelEntity) (playerResult.@params[0]) );
                    break;
                }
                
            }
            
            if (model.system.PerkSystem.m_instance == null) {
                model.system.PerkSystem.m_instance = new model.system.PerkSystem();
            }
            
            // Perks may change the earned score. For example, raw 120 returned as 150 sets
            // m_totalScore to 150 and m_scoreDelta to 30; a result equal to the raw score gives a
            // delta of 0 and no suffix later.
            model.Result victoryPointsResult = model.system.PerkSystem.m_instance.modifyVictoryPointsEarned(scoreTotal, player);
            switch (((int) (victoryPointsResult.index) )) {
                case ( (int) (0) ):
                {
                    string err1 = global::haxe.lang.Runtime.toString(victoryPointsResult.@params[0]);
                    return model.Result.Error(err1);
                }
                
                case ( (int) (1) ):
                {
                    this.m_totalScore = global::haxe.lang.Runtime.toInt(victoryPointsResult.@params[0]);
                    break;
                }
                
            }
            
            this.m_scoreDelta = (this.m_totalScore - scoreTotal);
            // Denominator shown as "total / max" in the total label.
            this.m_maxScore = scores.max();
            // Both groups are hidden first, so only the one chosen below is visible, whatever
            // state the prefab had them in.
            UnityEngine.GameObject fullScreenGroup = utils.UnityUtils.findGameObject(this.gameObject, "campaignGroup");
            fullScreenGroup.SetActive(false);
            UnityEngine.GameObject pvpGroup = utils.UnityUtils.findGameObject(this.gameObject, "pvpGroup");
            pvpGroup.SetActive(false);
            {
                // Combat type indices 0, 1 and 2 share the campaign group; 3 and 4 share the PVP
                // group.
                switch (((int) (this.m_combatType.index) )) {
                    case ( (int) (0) ):
                    {
                        this.m_resultGroup = fullScreenGroup;
                        break;
                    }
                    
                    case ( (int) (1) ):
                    {
                        this.m_resultGroup = fullScreenGroup;
                        break;
                    }
                    
                    case ( (int) (2) ):
                    {
                        this.m_resultGroup = fullScreenGroup;
                        break;
                    }
                    
                    case ( (int) (3) ):
                    {
                        this.m_resultGroup = pvpGroup;
                        break;
                    }
                    
                    case ( (int) (4) ):
                    {
                        this.m_resultGroup = pvpGroup;
                        break;
                    }
                    
                }
                
            }
            // Only the chosen group is activated, and all later lookups are made inside it.
            this.m_resultGroup.SetActive(true);
            UnityEngine.GameObject winGroup = utils.UnityUtils.findGameObject(this.m_resultGroup, "signWin");
            UnityEngine.GameObject loseGroup = utils.UnityUtils.findGameObject(this.m_resultGroup, "signLose");
            bool playerWon = false;
            {
                // Status index 0 counts as not finished and makes start fail. Index 1 shows the
                // win sign and sets playerWon. Indices 2 and 3 both show the lose sign.
                switch (((int) (this.m_status.index) )) {
                    case ( (int) (0) ):
                    {
                        return model.Result.Error("Expected complete status!");
                    }
                    
                    case ( (int) (1) ):
                    {
                        winGroup.SetActive(true);
                        loseGroup.SetActive(false);
                        playerWon = true;
                        break;
                    }
                    
                    case ( (int) (2) ):
                    {
                        winGroup.SetActive(false);
                        loseGroup.SetActive(true);
                        playerWon = false;
                        break;
                    }
                    
                    case ( (int) (3) ):
                    {
                        winGroup.SetActive(false);
                        loseGroup.SetActive(true);
                        playerWon = false;
                        break;
                    }
                    
                }
                
            }
            // Names for the four score rows, in order: alive, killed, the faction-specific
            // objective and time. The array holds localization IDs rather than text, and ScoreList
            // receives the ID.
            haxe.root.Array<int> objectiveNames = new haxe.root.Array<int>(new int[0]);
            {
                model.component.locale.LocaleComponent locale = null;
                // The locale template is fetched once and cached in Locale.m_template. Only a
                // successful result (index 1) is stored, so a failed fetch is tried again on the
                // next use. The same block repeats for every locale lookup below.
                if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (((int) (localeResult.index) )) {
                        case ( (int) (1) ):
                        {
                            ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                }
                locale = ngui.Locale.m_template;
                objectiveNames.push(locale.mission_results_special_alive);
            }
            {
                model.component.locale.LocaleComponent locale = null;
                if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (((int) (localeResult.index) )) {
                        case ( (int) (1) ):
                        {
                            ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                }
                locale = ngui.Locale.m_template;
                objectiveNames.push(locale.mission_results_special_killed);
            }
            int objectiveNamesID = 0;
            // Faction value 0 uses the _h objective text, and any other faction value uses the _z
            // text.
            if (((int) (this.m_faction) ) == 0) {
                model.component.locale.LocaleComponent locale = null;
                if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (((int) (localeResult.index) )) {
                        case ( (int) (1) ):
                        {
                            ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                }
                locale = ngui.Locale.m_template;
                objectiveNamesID = locale.mission_results_objective_h;
            }
             else {
                model.component.locale.LocaleComponent locale = null;
                if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (((int) (localeResult.index) )) {
                        case ( (int) (1) ):
                        {
                            ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                }
                locale = ngui.Locale.m_template;
                objectiveNamesID = locale.mission_results_objective_z;
            }
            
            objectiveNames.push(objectiveNamesID);
            {
                model.component.locale.LocaleComponent locale = null;
                if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (((int) (localeResult.index) )) {
                        case ( (int) (1) ):
                        {
                            ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                }
                locale = ngui.Locale.m_template;
                objectiveNames.push(locale.mission_results_time);
            }
            haxe.root.Array<object> scoreListHolders = new haxe.root.Array<object>(new object[0]);
            int i = 0;
            // Builds one ScoreList per bucket from children score1 to score4. A bucket that has a
            // score gets "+score / max", so get 40 with getMax 50 gives "+40 / 50". Buckets past
            // m_scores.length() get "0", so with three scores the fourth row shows "0".
            while (( i < ngui.MissionEnd.SCORE_BUCKETS )) {
                int i1 = i++;
                string scoreAndMax = default(string);
                if (i1 < this.m_scores.length()) {
                    scoreAndMax = ( "+" + global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString((object) (this.m_scores.get(i1))), " / "), global::haxe.lang.Runtime.toString((object) (this.m_scores.getMax(i1)))) );
                }
                 else {
                    scoreAndMax = "0";
                }
                
                UnityEngine.GameObject scoreGroup = utils.UnityUtils.findGameObject(this.m_resultGroup, global::haxe.lang.Runtime.concat("score", global::haxe.lang.Runtime.toString((object) ((i1 + 1)))));
                scoreListHolders.push(new ngui.ScoreList(scoreGroup, objectiveNames[i1], scoreAndMax));
            }
            int totalTitleID = 0;
            {
                model.component.locale.LocaleComponent locale = null;
                if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                    switch (((int) (localeResult.index) )) {
                        case ( (int) (1) ):
                        {
                            ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                }
                locale = ngui.Locale.m_template;
                // The total title reuses the same cached locale template.
                totalTitleID = locale.mission_results_total;
            }
            ( (UILabel) (utils.UnityUtils.findComponent<object>(this.m_resultGroup, "totalGroup/totalTitleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(totalTitleID, null);
            // Kept in m_totalField and reset to "0". The roll-up or skip path later writes the
            // final total to the same label path.
            this.m_totalField = ( (UILabel) (utils.UnityUtils.findComponent<object>(this.m_resultGroup, "totalGroup/totalScoreField", typeof(UILabel))) );
            this.m_totalField.text = "0";
            // This list holds the instance IDs returned for
            // DeployedUnitType.NotBorrowed. Each ID is resolved through the inventory below, and
            // any lookup error aborts start().
            haxe.root.Array<object> ownDeployedUnitIDs = null;
            model.Result deployedUnitIDsResult = this.m_missionCom.getDeployedUnits(model.component.mission.DeployedUnitType.NotBorrowed);
            switch (((int) (deployedUnitIDsResult.index) )) {
                case ( (int) (0) ):
                {
                    string err8 = global::haxe.lang.Runtime.toString(deployedUnitIDsResult.@params[0]);
                    return model.Result.Error(err8);
                }
                
                case ( (int) (1) ):
                {
                    ownDeployedUnitIDs = ( (haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (deployedUnitIDsResult.@params[0]) ))) );
                    break;
                }
                
            }
            
            // Resolves each own deployed unit ID to its inventory entity, keeping the order
            // returned. An empty ID list gives an empty deployedUnits array, and any failed lookup
            // makes start return that Error.
            haxe.root.Array<object> deployedUnits = new haxe.root.Array<object>(new object[0]);
            {
                int unitIndex = 0;
                while (( unitIndex < ownDeployedUnitIDs.length )) {
                    string deployedUnitID = global::haxe.lang.Runtime.toString(ownDeployedUnitIDs[unitIndex]);
                    unitIndex++;
                    model.entity.ModelEntity deployedUnit = default(model.entity.ModelEntity);
                    if (model.system.InventorySystem.m_instance == null) {
                        model.system.InventorySystem.m_instance = new model.system.InventorySystem();
                    }
                    
                    model.Result itemResult = model.system.InventorySystem.m_instance.getItemByInstanceID(deployedUnitID, null);
                    switch (((int) (itemResult.index) )) {
                        case ( (int) (0) ):
                        {
                            string err9 = global::haxe.lang.Runtime.toString(itemResult.@params[0]);
                            return model.Result.Error(err9);
                        }
                        
                        case ( (int) (1) ):
                        {
                            deployedUnit = ( (model.entity.ModelEntity) (itemResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                    deployedUnits.push(deployedUnit);
                }
                
            }
            // Needs both the easy_2 template match and at least one resolved unit, so a mission
            // without own deployments never shows the tooltip.
            this.m_showWoundedUnitsTooltip = (showWoundedUnitsTooltip && ( deployedUnits.length > 0 ));
            UnityEngine.GameObject exhaustedUnitsGameObject = utils.UnityUtils.findGameObject(this.m_resultGroup, "totalGroup/exhaustedUnits");
            // When wounding is disabled, the exhausted units object is hidden. Otherwise an
            // ExhaustedUnits display is built from the resolved units and the stamina map. The PVP
            // branch below hides the object again in either case.
            if (this.m_disableUnitWounding) {
                exhaustedUnitsGameObject.SetActive(false);
            }
             else {
                ngui.ExhaustedUnits exhaustedUnits = new ngui.ExhaustedUnits(deployedUnits, this.m_deployedUnitToStamina, exhaustedUnitsGameObject);
            }
            {
                // Extra setup by combat type. Indices 3 and 4 fill the PVP headers, arena points,
                // leagues and stamina slots; index 2 prepares the stamina loss tooltip; indices 0
                // and 1 need nothing more.
                switch (((int) (this.m_combatType.index) )) {
                    case ( (int) (3) ):
                    case ( (int) (4) ):
                    {
                        model.entity.ModelEntity player1 = null;
                        if (model.system.PlayerSystem.m_instance == null) {
                            model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                        }
                        
                        // The player is fetched again for this branch. The player, advancement and
                        // PVP components are read from it, together with the mission's PVP
                        // component, which holds the opponent data.
                        model.Result playerResult1 = ( (model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))) ).getPlayer();
                        switch (((int) (playerResult1.index) )) {
                            case ( (int) (0) ):
                            {
                                string err10 = global::haxe.lang.Runtime.toString(playerResult1.@params[0]);
                                return model.Result.Error(err10);
                            }
                            
                            case ( (int) (1) ):
                            {
                                player1 = ( (model.entity.ModelEntity) (playerResult1.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        model.component.player.PlayerComponent playerCom = default(model.component.player.PlayerComponent);
                        Type kls1 = typeof(model.component.player.PlayerComponent);
                        if (player1.m_componentTypeMap.exists(kls1)) {
                            playerCom = ( (model.component.player.PlayerComponent) ((object) ((model.component.ModelComponent) (player1.m_componentTypeMap.get(kls1).value)) ) );
                        }
                         else {
                            playerCom = ( (model.component.player.PlayerComponent) (player1.getComponent_<object>(kls1)) );
                        }
                        
                        model.component.advancement.AdvancementComponent advancementComponent = default(model.component.advancement.AdvancementComponent);
                        Type kls2 = typeof(model.component.advancement.AdvancementComponent);
                        if (player1.m_componentTypeMap.exists(kls2)) {
                            advancementComponent = ( (model.component.advancement.AdvancementComponent) ((object) ((model.component.ModelComponent) (player1.m_componentTypeMap.get(kls2).value)) ) );
                        }
                         else {
                            advancementComponent = ( (model.component.advancement.AdvancementComponent) (player1.getComponent_<object>(kls2)) );
                        }
                        
                        model.component.mission.MissionPVPComponent missionPVPComponent = default(model.component.mission.MissionPVPComponent);
                        Type kls3 = typeof(model.component.mission.MissionPVPComponent);
                        if (mission.m_componentTypeMap.exists(kls3)) {
                            missionPVPComponent = ( (model.component.mission.MissionPVPComponent) ((object) ((model.component.ModelComponent) (mission.m_componentTypeMap.get(kls3).value)) ) );
                        }
                         else {
                            missionPVPComponent = ( (model.component.mission.MissionPVPComponent) (mission.getComponent_<object>(kls3)) );
                        }
                        
                        model.component.player.PlayerPVPComponent playerPVPComponent = default(model.component.player.PlayerPVPComponent);
                        Type kls4 = typeof(model.component.player.PlayerPVPComponent);
                        if (player1.m_componentTypeMap.exists(kls4)) {
                            playerPVPComponent = ( (model.component.player.PlayerPVPComponent) ((object) ((model.component.ModelComponent) (player1.m_componentTypeMap.get(kls4).value)) ) );
                        }
                         else {
                            playerPVPComponent = ( (model.component.player.PlayerPVPComponent) (player1.getComponent_<object>(kls4)) );
                        }
                        
                        string playerName = playerCom.displayName;
                        int playerLevel = advancementComponent.getLevel();
                        // Player and opponent sections both live under pvpGroup, which is the
                        // active result group for these combat types.
                        UnityEngine.GameObject playerGroup = utils.UnityUtils.findGameObject(pvpGroup, "playerGroup");
                        ngui.PlayerHeader playerHeader = default(ngui.PlayerHeader);
                        // The arrows show the outcome from each side: the player's header points
                        // up on a win and down on a loss, and the opponent's header points the
                        // other way round.
                        model.Result playerHeaderResult = ngui.PlayerHeader.init(playerGroup, playerName, playerLevel, ( (playerWon) ? (ngui.PlayerHeaderArrowState.UpArrow) : (ngui.PlayerHeaderArrowState.DownArrow) ));
                        switch (((int) (playerHeaderResult.index) )) {
                            case ( (int) (0) ):
                            {
                                string err11 = global::haxe.lang.Runtime.toString(playerHeaderResult.@params[0]);
                                return model.Result.Error(err11);
                            }
                            
                            case ( (int) (1) ):
                            {
                                playerHeader = ( (ngui.PlayerHeader) (playerHeaderResult.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        string playerGuildName = default(string);
                        model.entity.ModelEntity playerGuild = default(model.entity.ModelEntity);
                        if (model.system.GuildSystem.m_instance == null) {
                            model.system.GuildSystem.m_instance = new model.system.GuildSystem();
                        }
                        
                        // A player without a guild gives a null entity, and the guild name is then
                        // not set on the player header. A lookup error makes start fail.
                        model.Result guildResult = model.system.GuildSystem.m_instance.getPlayerGuild();
                        switch (((int) (guildResult.index) )) {
                            case ( (int) (0) ):
                            {
                                string err12 = global::haxe.lang.Runtime.toString(guildResult.@params[0]);
                                return model.Result.Error(err12);
                            }
                            
                            case ( (int) (1) ):
                            {
                                playerGuild = ( (model.entity.ModelEntity) (guildResult.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        if (playerGuild != ((model.entity.ModelEntity) (default(model.entity.ModelEntity)) )) {
                            model.component.guild.GuildComponent playerGuildCom = default(model.component.guild.GuildComponent);
                            Type kls5 = typeof(model.component.guild.GuildComponent);
                            if (playerGuild.m_componentTypeMap.exists(kls5)) {
                                playerGuildCom = ( (model.component.guild.GuildComponent) ((object) ((model.component.ModelComponent) (playerGuild.m_componentTypeMap.get(kls5).value)) ) );
                            }
                             else {
                                playerGuildCom = ( (model.component.guild.GuildComponent) (playerGuild.getComponent_<object>(kls5)) );
                            }
                            
                            playerGuildName = playerGuildCom.name;
                            playerHeader.setGuildName(playerGroup, playerGuildName);
                        }
                        
                        // Opponent name, level, guild name, arena points and league all come from
                        // the mission's PVP component, not from a separate lookup.
                        model.PlayerInfo opponentInfo = missionPVPComponent.playerInfo;
                        UnityEngine.GameObject opponentGroup = utils.UnityUtils.findGameObject(pvpGroup, "opponentGroup");
                        ngui.PlayerHeader opponentHeader = default(ngui.PlayerHeader);
                        model.Result opponentHeaderResult = ngui.PlayerHeader.init(opponentGroup, opponentInfo.name, opponentInfo.level, ( (playerWon) ? (ngui.PlayerHeaderArrowState.DownArrow) : (ngui.PlayerHeaderArrowState.UpArrow) ));
                        switch (((int) (opponentHeaderResult.index) )) {
                            case ( (int) (0) ):
                            {
                                string err13 = global::haxe.lang.Runtime.toString(opponentHeaderResult.@params[0]);
                                return model.Result.Error(err13);
                            }
                            
                            case ( (int) (1) ):
                            {
                                opponentHeader = ( (ngui.PlayerHeader) (opponentHeaderResult.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        opponentHeader.setGuildName(opponentGroup, missionPVPComponent.guildName);
                        if (model.system.CombatSystem.m_instance == null) {
                            model.system.CombatSystem.m_instance = new model.system.CombatSystem();
                        }
                        
                        // Ratio of the perk-adjusted total to the mission's maximum score from
                        // CombatSystem; for example, 150 of 200 gives 0.75. It feeds the rating
                        // calculation. Because this is double division, a maximum of 0 yields
                        // infinity or NaN rather than throwing.
                        int maxScore = model.system.CombatSystem.m_instance.getMissionMaxScore(this.m_missionCom);
                        double ratio = (( (double) (this.m_totalScore) ) / ( (double) (maxScore) ));
                        int playerArenaPoints = missionPVPComponent.playerArenaPoints;
                        int opponentArenaPoints = missionPVPComponent.opponentArenaPoints;
                        // Both headers get the same arena points title text.
                        int attackerTitleID = 0;
                        model.component.locale.LocaleComponent locale = null;
                        if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                            model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                            switch (((int) (localeResult.index) )) {
                                case ( (int) (1) ):
                                {
                                    ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                    break;
                                }
                                
                            }
                            
                        }
                        locale = ngui.Locale.m_template;
                        attackerTitleID = locale.pvp_loading_arena_points;
                        ( (UILabel) (utils.UnityUtils.findComponent<object>(playerGroup, "scoreGroup/apTitleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(attackerTitleID, null);
                        int defenderTitleID = 0;
                        model.component.locale.LocaleComponent locale1 = null;
                        if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                            model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                            switch (((int) (localeResult.index) )) {
                                case ( (int) (1) ):
                                {
                                    ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                    break;
                                }
                                
                            }
                            
                        }
                        locale1 = ngui.Locale.m_template;
                        defenderTitleID = locale1.pvp_loading_arena_points;
                        ( (UILabel) (utils.UnityUtils.findComponent<object>(opponentGroup, "scoreGroup/apTitleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(defenderTitleID, null);
                        model.component.pvp.PVPRatingComponent pvpRatingComponent = default(model.component.pvp.PVPRatingComponent);
                        // Rating rules come from the singleton component whose template ID is
                        // PVPSystem.PVP_RATING_TEMPLATE_ID. calculateRating combines both sides'
                        // arena points, the score ratio and the outcome into a dynamic result
                        // object.
                        model.Result ratingResult = model.entity.ModelEntity.getSingletonComponent<object>(model.system.PVPSystem.PVP_RATING_TEMPLATE_ID, null, typeof(model.component.pvp.PVPRatingComponent));
                        switch (((int) (ratingResult.index) )) {
                            case ( (int) (0) ):
                            {
                                string err16 = global::haxe.lang.Runtime.toString(ratingResult.@params[0]);
                                return model.Result.Error(err16);
                            }
                            
                            case ( (int) (1) ):
                            {
                                pvpRatingComponent = ( (model.component.pvp.PVPRatingComponent) (ratingResult.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        object tempArenaPointsResult = null;
                        if (model.system.PVPSystem.m_instance == null) {
                            model.system.PVPSystem.m_instance = new model.system.PVPSystem();
                        }
                        
                        model.Result arenaPointsResult = model.system.PVPSystem.m_instance.calculateRating(playerArenaPoints, opponentArenaPoints, ratio, playerWon, pvpRatingComponent);
                        switch (((int) (arenaPointsResult.index) )) {
                            case ( (int) (0) ):
                            {
                                string err17 = global::haxe.lang.Runtime.toString(arenaPointsResult.@params[0]);
                                return model.Result.Error(err17);
                            }
                            
                            case ( (int) (1) ):
                            {
                                tempArenaPointsResult = arenaPointsResult.@params[0];
                                break;
                            }
                            
                        }
                        
                        // The rating result is read by field name: attackerPoints goes to the
                        // player's header and defenderPoints to the opponent's, each paired with
                        // the arena points stored on the mission's PVP component.
                        playerHeader.setArenaPoints(playerArenaPoints, ( (int) (global::haxe.lang.Runtime.getField_f(tempArenaPointsResult, "attackerPoints", 1188393528, true)) ));
                        opponentHeader.setArenaPoints(opponentArenaPoints, ( (int) (global::haxe.lang.Runtime.getField_f(tempArenaPointsResult, "defenderPoints", 1647380390, true)) ));
                        model.component.pvp.PVPLeagueComponent playerArenaLeagueData = default(model.component.pvp.PVPLeagueComponent);
                        // Each side's league is a template ID that is resolved to a
                        // PVPLeagueComponent. Its leagueName is translated into the label, and its
                        // image is passed to a UIResourceLoader that is bound to this UI and its
                        // UI domain and targets the league icon texture.
                        model.Result playerLeagueResult = model.entity.ModelEntity.getSingletonComponent<object>(playerPVPComponent.league, null, typeof(model.component.pvp.PVPLeagueComponent));
                        switch (((int) (playerLeagueResult.index) )) {
                            case ( (int) (0) ):
                            {
                                string err18 = global::haxe.lang.Runtime.toString(playerLeagueResult.@params[0]);
                                return model.Result.Error(err18);
                            }
                            
                            case ( (int) (1) ):
                            {
                                playerArenaLeagueData = ( (model.component.pvp.PVPLeagueComponent) (playerLeagueResult.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        ( (UILabel) (utils.UnityUtils.findComponent<object>(playerGroup, "leagueGroup/nameField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(playerArenaLeagueData.leagueName, null);
                        UITexture playerArenaLeagueIcon = ( (UITexture) (utils.UnityUtils.findComponent<object>(playerGroup, "leagueGroup/icon", typeof(UITexture))) );
                        utils.ResourceDomain playerLeagueDomain = this.getUIDomain();
                        ngui.UIResourceLoader playerArenaLeagueLoader = new ngui.UIResourceLoader(((ngui.UI) (this) ), playerLeagueDomain, playerArenaLeagueIcon, ((UnityEngine.GameObject) (null) ));
                        playerArenaLeagueLoader.startLoad(playerArenaLeagueData.image);
                        model.component.pvp.PVPLeagueComponent opponentArenaLeagueData = default(model.component.pvp.PVPLeagueComponent);
                        model.Result opponentLeagueResult = model.entity.ModelEntity.getSingletonComponent<object>(missionPVPComponent.opponentLeague, null, typeof(model.component.pvp.PVPLeagueComponent));
                        switch (((int) (opponentLeagueResult.index) )) {
                            case ( (int) (0) ):
                            {
                                string err19 = global::haxe.lang.Runtime.toString(opponentLeagueResult.@params[0]);
                                return model.Result.Error(err19);
                            }
                            
                            case ( (int) (1) ):
                            {
                                opponentArenaLeagueData = ( (model.component.pvp.PVPLeagueComponent) (opponentLeagueResult.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        ( (UILabel) (utils.UnityUtils.findComponent<object>(opponentGroup, "leagueGroup/nameField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(opponentArenaLeagueData.leagueName, null);
                        UITexture opponentArenaLeagueIcon = ( (UITexture) (utils.UnityUtils.findComponent<object>(opponentGroup, "leagueGroup/icon", typeof(UITexture))) );
                        utils.ResourceDomain opponentLeagueDomain = this.getUIDomain();
                        ngui.UIResourceLoader opponentArenaLeagueLoader = new ngui.UIResourceLoader(((ngui.UI) (this) ), opponentLeagueDomain, opponentArenaLeagueIcon, ((UnityEngine.GameObject) (null) ));
                        opponentArenaLeagueLoader.startLoad(opponentArenaLeagueData.image);
                        // Stamina slots sit under PVPmissionsGroup inside the result group, and
                        // their title comes from the locale.
                        UnityEngine.GameObject pvpMissionsGroup = utils.UnityUtils.findGameObject(this.m_resultGroup, "totalGroup/PVPmissionsGroup");
                        int missionTitleID = 0;
                        model.component.locale.LocaleComponent locale2 = null;
                        if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                            model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                            switch (((int) (localeResult.index) )) {
                                case ( (int) (1) ):
                                {
                                    ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                    break;
                                }
                                
                            }
                            
                        }
                        locale2 = ngui.Locale.m_template;
                        missionTitleID = locale2.poi_info_pvp_stamina_title;
                        ( (UILabel) (utils.UnityUtils.findComponent<object>(pvpMissionsGroup, "titleField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(missionTitleID, null);
                        // The time to the next stamina point is read before regenStamina runs, and
                        // m_staminaCurrent is read after it.
                        double msToNextStamina = playerPVPComponent.msToNextStamina();
                        int playerStaminaCurrent = 0;
                        playerPVPComponent.regenStamina();
                        playerStaminaCurrent = playerPVPComponent.m_staminaCurrent;
                        {
                            int slotIndex = 0;
                            int slotCount = ngui.MissionEnd.PVP_STAMINA_MAX;
                            // Slot i2 uses child mission(5 - i2). Slots below the current stamina
                            // are hidden, the slot equal to it shows partial progress, and higher
                            // slots show an empty bar. For example, with stamina 2, mission5 and
                            // mission4 are hidden, mission3 is partial, and mission2 and mission1
                            // are empty.
                            while (( slotIndex < slotCount )) {
                                int i2 = slotIndex++;
                                UISlider missionSlider = ( (UISlider) (utils.UnityUtils.findComponent<object>(pvpMissionsGroup, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("missionsGroup/mission", global::haxe.lang.Runtime.toString((object) ((ngui.MissionEnd.PVP_STAMINA_MAX - i2)))), "/progress"), typeof(UISlider))) );
                                if (( i2 == playerStaminaCurrent )) {
                                    missionSlider.gameObject.SetActive(true);
                                    // The divisor is staminaRegenTime times 60 000. For example, a
                                    // regen time of 30 gives 1 800 000; 450 000 remaining gives
                                    // 0.25, so the slider shows 0.75.
                                    double inverseNormal = ( msToNextStamina / ( (double) ((( playerPVPComponent.staminaRegenTime * 60 ) * 1000)) ) );
                                    missionSlider.sliderValue = ( (float) (( 1.0 - inverseNormal )) );
                                }
                                 else if (( i2 < playerStaminaCurrent )) {
                                    missionSlider.gameObject.SetActive(false);
                                }
                                 else {
                                    missionSlider.gameObject.SetActive(true);
                                    missionSlider.sliderValue = 0;
                                }
                                
                            }
                            
                        }
                        // The stamina slots replace the exhausted units display for PVP.
                        pvpMissionsGroup.SetActive(true);
                        exhaustedUnitsGameObject.SetActive(false);
                        break;
                    }
                    
                    case ( (int) (2) ):
                    {
                        // Only this combat type looks up the tooltip and fills its text. start
                        // does not change its visibility; onTotalAnimDone activates it when
                        // m_showWoundedUnitsTooltip is set.
                        this.m_staminaLossTooltip = utils.UnityUtils.findGameObject(utils.UnityUtils.findGameObject(this.m_resultGroup, "totalGroup"), "tooltip");
                        if (this.m_staminaLossTooltip != null) {
                            {
                                model.component.locale.LocaleComponent locale = null;
                                if (ngui.Locale.m_template == default(model.component.locale.LocaleComponent)) {
                                    model.Result localeResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                                    switch (((int) (localeResult.index) )) {
                                        case ( (int) (1) ):
                                        {
                                            ngui.Locale.m_template = ( (model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                            break;
                                        }
                                        
                                    }
                                    
                                }
                                locale = ngui.Locale.m_template;
                                ( (UILabel) (utils.UnityUtils.findComponent<object>(this.m_staminaLossTooltip, "tooltipField", typeof(UILabel))) ).text = utils.LocaleUtils.translate(locale.mission_results_tooltip_stamina_loss, null);
                            }
                        }
                        
                        break;
                    }
                    
                }
                
            }
            // The Continue button calls onContinue through a closure bound by name and hash. Its
            // label comes from the preload locale, which is cached in Locale.m_preload on the
            // first successful fetch, like the main template.
            ngui.Button buttonContinue = new ngui.Button(this.m_resultGroup, "totalGroup/btnCollectRewards", new haxe.lang.Closure(this, "onContinue", 260027558), ((ngui.ButtonToggleType) (default(ngui.ButtonToggleType)) ));
            {
                model.component.locale.PreloadLocaleComponent preload = null;
                if (ngui.Locale.m_preload == default(model.component.locale.PreloadLocaleComponent)) {
                    model.Result preloadResult = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(model.component.locale.PreloadLocaleComponent));
                    switch (((int) (preloadResult.index) )) {
                        case ( (int) (1) ):
                        {
                            ngui.Locale.m_preload = ( (model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                }
                preload = ngui.Locale.m_preload;
                buttonContinue.setLabel(preload.button_continue, null);
            }
            // The intro plays on the whole prefab with a completion callback object built from
            // this view. The quest toasters are set up right after it starts, and a failure there
            // does not change start's Success result.
            string animName = "mission_end_intro";
            this.m_introAnim = ngui.UIAnimation.findAndCreateAnim(this.gameObject, animName);
            this.m_introAnim.play(default(haxe.lang.Null<double>), new ngui.MissionEnd_start_283__Fun(this));
            this.setupQuestToasters();
            // From here on, outside clicks go through the staged handling in onClickOutside.
            this.enableOutsideClickButton(true);
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Builds toasters for daily quests that progressed during the mission. It returns an Error
        /// when a quest template cannot be loaded; toasters built before that stay in
        /// m_questToasters, and the group visibility is left unchanged.
        /// </summary>
        public virtual model.Result setupQuestToasters() {
            this.m_questToasters = new haxe.root.Array<object>(new object[0]);
            haxe.root.Array<object> questsCompleted = new haxe.root.Array<object>(new object[0]);
            {
                int questIndex = 0;
                haxe.root.Array<object> questsBefore = this.m_questsBeforeCompletion;
                while (( questIndex < questsBefore.length )) {
                    model.component.player.ActiveDailyQuest quest = ( (model.component.player.ActiveDailyQuest) (questsBefore[questIndex]) );
                    questIndex++;
                    // A quest counts only if the mission component recorded a starting value for
                    // its template ID and the current count is now higher. A start of 2 with a
                    // current count of 3 qualifies, 3 and 3 does not, and quests without a
                    // recorded start are skipped.
                    if (this.m_missionCom.startingQuestState.exists(quest.templateID)) {
                        if (( quest.currentCount > this.m_missionCom.startingQuestState.get(quest.templateID).value )) {
                            object questCompleted = null;
                            haxe.lang.Null<int> value = this.m_missionCom.startingQuestState.get(quest.templateID);
                            // Each record is a dynamic object holding the quest and its starting
                            // value. The loop below reads them back by the field names quest and
                            // startingValue, using the same hashes.
                            questCompleted = new haxe.lang.DynamicObject(new int[]{1575652322, 1922798993}, new object[]{quest, value.toDynamic()}, new int[0], new double[0]);
                            questsCompleted.push(questCompleted);
                        }
                        
                    }
                    
                }
                
            }
            UnityEngine.GameObject questGroups = utils.UnityUtils.findGameObject(this.gameObject, "questProgressGroup");
            UnityEngine.GameObject group1 = utils.UnityUtils.findGameObject(questGroups, "1questsGroup");
            UnityEngine.GameObject group2 = utils.UnityUtils.findGameObject(questGroups, "2questsGroup");
            UnityEngine.GameObject group3 = utils.UnityUtils.findGameObject(questGroups, "3questsGroup");
            UnityEngine.GameObject group4 = utils.UnityUtils.findGameObject(questGroups, "4questsGroup");
            // parentLength is the completed count capped at MAX_QUEST_TOASTERS, so six completed
            // quests show the first four and two show two.
            int parentLength = 0;
            int maxToasters = ngui.MissionEnd.MAX_QUEST_TOASTERS;
            int completedCount = questsCompleted.length;
            if (( maxToasters < completedCount )) {
                parentLength = maxToasters;
            }
             else {
                parentLength = completedCount;
            }
            
            UnityEngine.GameObject questParents = default(UnityEngine.GameObject);
            // Counts 1 to 3 pick the matching layout. The default case covers 4 and also 0; at 0
            // the loop below does nothing and the whole quest group is hidden.
            switch (parentLength) {
                case 1:
                {
                    questParents = group1;
                    break;
                }
                
                case 2:
                {
                    questParents = group2;
                    break;
                }
                
                case 3:
                {
                    questParents = group3;
                    break;
                }
                
                default:
                {
                    questParents = group4;
                    break;
                }
                
            }
            
            {
                int toasterIndex = 0;
                while (( toasterIndex < parentLength )) {
                    int i = toasterIndex++;
                    object questCompleted1 = questsCompleted[i];
                    // Toaster i sits at quest<i+1>/widget_toasterGroup inside the chosen layout.
                    UnityEngine.GameObject toasterGroup = utils.UnityUtils.findGameObject(questParents, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("quest", global::haxe.lang.Runtime.toString((object) ((i + 1)))), "/widget_toasterGroup"));
                    ngui.quest.QuestToaster toaster = new ngui.quest.QuestToaster(toasterGroup);
                    haxe.lang.Null<int> questStartValue = haxe.lang.Null<object>.ofDynamic<int>(global::haxe.lang.Runtime.getField(questCompleted1, "startingValue", 1922798993, true));
                    model.component.dailyquest.DailyQuestComponent templateDailyQuest = default(model.component.dailyquest.DailyQuestComponent);
                    model.Result questTemplateResult = model.entity.ModelEntity.getSingletonComponent<object>(( (model.component.player.ActiveDailyQuest) (global::haxe.lang.Runtime.getField(questCompleted1, "quest", 1575652322, true)) ).templateID, null, typeof(model.component.dailyquest.DailyQuestComponent));
                    switch (((int) (questTemplateResult.index) )) {
                        case ( (int) (0) ):
                        {
                            string err35 = global::haxe.lang.Runtime.toString(questTemplateResult.@params[0]);
                            return model.Result.Error(err35);
                        }
                        
                        case ( (int) (1) ):
                        {
                            templateDailyQuest = ( (model.component.dailyquest.DailyQuestComponent) (questTemplateResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                    ngui.UIAnimation anim = ngui.UIAnimation.findAndCreateAnim(toasterGroup, "toaster_questProgress");
                    // A quest that has reached its template goalCount shows as complete and plays
                    // the toaster animation with no callback. Otherwise the toaster starts from
                    // the recorded starting value, and the animation gets a callback holding the
                    // toaster, that value, the quest record and the template.
                    if (( ( (model.component.player.ActiveDailyQuest) (global::haxe.lang.Runtime.getField(questCompleted1, "quest", 1575652322, true)) ).currentCount >= templateDailyQuest.goalCount )) {
                        toaster.setComplete(this.m_faction, templateDailyQuest.description);
                        anim.play(default(haxe.lang.Null<double>), null);
                    }
                     else {
                        toaster.setQuestData(questStartValue.@value, templateDailyQuest.goalCount, templateDailyQuest.description);
                        ngui.UIAnimation progressAnim = ngui.UIAnimation.findAndCreateAnim(toasterGroup, "toaster_questProgress");
                        progressAnim.play(default(haxe.lang.Null<double>), new ngui.MissionEnd_setupQuestToasters_336__Fun(toasterGroup, toaster, questStartValue, questCompleted1, templateDailyQuest, this));
                    }
                    
                    this.m_questToasters.push(toaster);
                }
                
            }
            // Only the layout matching parentLength stays active, and the parent group is hidden
            // when no quest progressed.
            group1.SetActive(parentLength == 1);
            group2.SetActive(parentLength == 2);
            group3.SetActive(parentLength == 3);
            group4.SetActive(parentLength == 4);
            questGroups.SetActive(( parentLength > 0 ));
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Continuation for the end of the intro. Each path either invokes __return with Success or
        /// passes it to rollUpScore to invoke later. If the view was destroyed or has lost its
        /// gameObject, it finishes at once without touching the UI.
        /// </summary>
        public virtual void onIntroAnimDone(haxe.lang.Function __return) {
            if (( this.m_destroyed || ( this.gameObject == default(UnityEngine.GameObject) ) )) {
                __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                return ;
            }
            
            // On the skip path the final total is written as "total / max", for example "150 /
            // 200", without the delta suffix that the roll-up path can add, and the total
            // animation on totalGroup is started here.
            if (this.m_introAnimSkipped) {
                ( (UILabel) (utils.UnityUtils.findComponent<object>(this.m_resultGroup, "totalGroup/totalScoreField", typeof(UILabel))) ).text = ( ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(this.m_totalScore)), " / "), global::haxe.lang.Runtime.toString(this.m_maxScore)) ) );
                this.m_introAnimComplete = true;
                // Checked again before creating the end animation, after the label has already
                // been written.
                if (( this.m_destroyed || ( this.gameObject == default(UnityEngine.GameObject) ) )) {
                    __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                    return ;
                }
                
                string animName = "mission_end_total";
                UnityEngine.GameObject endTotalGroup = utils.UnityUtils.findGameObject(this.m_resultGroup, "totalGroup");
                this.m_endAnim = ngui.UIAnimation.findAndCreateAnim(endTotalGroup, animName);
                // m_endAnim is assigned before outside clicks come back on, so the next click can
                // seek it to its end.
                this.m_endAnim.play(default(haxe.lang.Null<double>), new ngui.MissionEnd_onIntroAnimDone_378__Fun_0(this));
                this.enableOutsideClickButton(true);
                __return.__hx_invoke1_o(0.0, model.Nothing.Success);
                return ;
            }
             else {
                // When the intro was not skipped, the total is counted up, and __return is carried
                // inside the callback handed to rollUpScore.
                this.rollUpScore(new ngui.MissionEnd_onIntroAnimDone_365__Fun(this, __return));
            }
            
        }
        
        
        /// <summary>
        /// End of the total animation. It reveals the stamina tooltip when both the flag and the
        /// tooltip exist, switches outside clicks back on and marks the end phase complete, so the
        /// next outside click goes to onContinue.
        /// </summary>
        public virtual void onTotalAnimDone(haxe.lang.Function __return) {
            if (( this.m_showWoundedUnitsTooltip && ( this.m_staminaLossTooltip != default(UnityEngine.GameObject) ) )) {
                this.m_staminaLossTooltip.SetActive(true);
            }
            
            this.enableOutsideClickButton(true);
            this.m_endAnimComplete = true;
            __return.__hx_invoke1_o(0.0, model.Nothing.Success);
        }
        
        
        /// <summary>
        /// Counts the total label towards m_totalScore. For a positive total it starts the tally
        /// sound as a ref-count loop and gives the callback run on play the goal, a counter
        /// starting at 0, a one-slot holder for the sound state and __return; the rest of the
        /// roll-up belongs to that callback.
        /// </summary>
        public virtual void rollUpScore(haxe.lang.Function __return) {
            int scoreCounter = 0;
            int scoreGoal = this.m_totalScore;
            if (( scoreGoal > scoreCounter )) {
                sound.PlaySoundState[] state = new sound.PlaySoundState[1];
                utils.ResourceDomain uiDomain = this.getUIDomain();
                haxe.lang.Function onSoundPlayed = new ngui.MissionEnd_rollUpScore_400__Fun(scoreGoal, scoreCounter, state, this, __return);
                if (sound.SoundManager.m_instance == null) {
                    sound.SoundManager.m_instance = new sound.SoundManager();
                }
                
                sound.SoundManager.m_instance.playSoundAndGetState(null, "sound_ui_tallyscreen_trophies", sound.LoopType.RefCountLoop, null, uiDomain, default(haxe.lang.Null<bool>), onSoundPlayed);
            }
             else {
                // For a zero or negative total no sound plays. The label is rewritten with the
                // delta only when the delta is positive and the view still exists; otherwise a
                // total of 0 leaves the "0" set in start.
                if (( ( this.m_scoreDelta > 0 ) && ( !( this.m_destroyed ) && ( this.gameObject != default(UnityEngine.GameObject) ) ) )) {
                    ( (UILabel) (utils.UnityUtils.findComponent<object>(this.m_resultGroup, "totalGroup/totalScoreField", typeof(UILabel))) ).text = ( ( global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(this.m_totalScore)), "(+"), global::haxe.lang.Runtime.toString(this.m_scoreDelta)), ") / "), global::haxe.lang.Runtime.toString(this.m_maxScore)) ) );
                }
                
                __return.__hx_invoke1_o(0.0, model.Nothing.Success);
            }
            
        }
        
        
        /// <summary>
        /// Outside clicks step through the screen. During the intro a click marks it skipped and
        /// turns further clicks off until the skip path of onIntroAnimDone turns them back on.
        /// During the total animation it seeks that animation to its end. After that it continues
        /// like the button. It returns Success in every case.
        /// </summary>
        public override model.Result onClickOutside() {
            if (! ( this.m_introAnimComplete )) {
                this.enableOutsideClickButton(false);
                this.m_introAnimSkipped = true;
            }
             else if (! ( this.m_endAnimComplete )) {
                this.enableOutsideClickButton(false);
                // Seeks the total animation to its last position; clicks stay off until
                // onTotalAnimDone turns them back on.
                this.m_endAnim.setNormalizedPosition(1);
            }
             else {
                this.onContinue();
            }
            
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Leaves the results screen. A total animation still running is first sought to its end,
        /// all popups are cleared, and the next step depends on the index of m_status.
        /// </summary>
        public virtual model.Result onContinue() {
            if (! ( this.m_endAnimComplete )) {
                this.m_endAnim.setNormalizedPosition(1);
            }
            
            if (ngui.PopupManager.s_instance == null) {
                ngui.PopupManager.s_instance = new ngui.PopupManager();
            }
            
            ngui.PopupManager.s_instance.clear();
            {
                switch (((int) (this.m_status.index) )) {
                    // Indices 1 and 2 open a modal: the tutorial-end popup when
                    // m_isLastSeattleMission is set and the status is not Lost, otherwise
                    // MissionRewards with the stored faction, mission, scores, objective score and
                    // status. Both report their result to ErrorGameMode.onResult.
                    case ( (int) (1) ):
                    {
                        if (( this.m_isLastSeattleMission && ( ((object) (this.m_status) ) != ((object) (model.system.CompletionStatus.Lost) ) ) )) {
                            ngui.FTUEEnd ftueEndPopup = new ngui.FTUEEnd(this.m_faction, this.m_mission);
                            if (ngui.PopupManager.s_instance == null) {
                                ngui.PopupManager.s_instance = new ngui.PopupManager();
                            }
                            
                            ngui.PopupManager.s_instance.showModal(((ngui.UI) (ftueEndPopup) ), default(haxe.lang.Null<bool>), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                        }
                         else {
                            ngui.MissionRewards rewards = new ngui.MissionRewards(this.m_faction, this.m_mission, this.m_scores, this.m_objectiveScore, this.m_status, default(haxe.lang.Null<bool>));
                            if (ngui.PopupManager.s_instance == null) {
                                ngui.PopupManager.s_instance = new ngui.PopupManager();
                            }
                            
                            ngui.PopupManager.s_instance.showModal(((ngui.UI) (rewards) ), default(haxe.lang.Null<bool>), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                        }
                        
                        break;
                    }
                    
                    case ( (int) (2) ):
                    {
                        if (( this.m_isLastSeattleMission && ( ((object) (this.m_status) ) != ((object) (model.system.CompletionStatus.Lost) ) ) )) {
                            ngui.FTUEEnd ftueEndPopup1 = new ngui.FTUEEnd(this.m_faction, this.m_mission);
                            if (ngui.PopupManager.s_instance == null) {
                                ngui.PopupManager.s_instance = new ngui.PopupManager();
                            }
                            
                            ngui.PopupManager.s_instance.showModal(((ngui.UI) (ftueEndPopup1) ), default(haxe.lang.Null<bool>), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                        }
                         else {
                            ngui.MissionRewards rewards1 = new ngui.MissionRewards(this.m_faction, this.m_mission, this.m_scores, this.m_objectiveScore, this.m_status, default(haxe.lang.Null<bool>));
                            if (ngui.PopupManager.s_instance == null) {
                                ngui.PopupManager.s_instance = new ngui.PopupManager();
                            }
                            
                            ngui.PopupManager.s_instance.showModal(((ngui.UI) (rewards1) ), default(haxe.lang.Null<bool>), new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                        }
                        
                        break;
                    }
                    
                    // Index 3 returns to the metagame. A mission with a day set (day not -1) opens
                    // the solo POI view unless m_disableSoloPOIInfo is set; otherwise the default
                    // action for the mission's location is used. For example, day 2 on an ftue
                    // mission goes to the location.
                    case ( (int) (3) ):
                    {
                        bool hasDay = ! ( ( this.m_missionCom.day == -1 ) );
                        controller.gamemode.MetagameAction metagameAction = default(controller.gamemode.MetagameAction);
                        if (( hasDay && ! ( this.m_disableSoloPOIInfo ) )) {
                            metagameAction = controller.gamemode.MetagameAction.OpenSoloPOI;
                        }
                         else {
                            metagameAction = controller.gamemode.MetagameAction.Default(this.m_missionCom.locationIID);
                        }
                        
                        // A postcard interstitial for the faction is shown, and a WorldLoad
                        // request is dispatched after gotoMetagame has been called.
                        controller.gamemode.InterstitialType interstitial = controller.gamemode.InterstitialType.PostcardInterstitial(this.m_faction, null, null);
                        controller.gamemode.RootGameMode.gotoMetagame(metagameAction, true, interstitial, new haxe.lang.Closure(typeof(controller.gamemode.ErrorGameMode), "onResult", 1748066140));
                        if (model.network.ServerDispatcher.m_instance == null) {
                            model.network.ServerDispatcher.m_instance = new model.network.ServerDispatcher();
                        }
                        
                        model.network.ServerDispatcher.m_instance.dispatch(model.network.ServerRequest.WorldLoad, default(haxe.lang.Null<bool>));
                        break;
                    }
                    
                    // Index 0, and any other value, does nothing beyond clearing the popups.
                    default:
                    {
                        break;
                    }
                    
                }
                
            }
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Reflective setter for the four int fields, matched by field-name hash. The double is
        /// cast to int, which truncates, so 12.9 stores 12. Unknown hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1672025368:
                    {
                        this.m_scoreDelta = ( (int) (@value) );
                        return @value;
                    }
                    
                    case 1245824864:
                    {
                        this.m_maxScore = ( (int) (@value) );
                        return @value;
                    }
                    
                    case 1350951616:
                    {
                        this.m_totalScore = ( (int) (@value) );
                        return @value;
                    }
                    
                    case 1200914667:
                    {
                        this.m_objectiveScore = ( (int) (@value) );
                        return @value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField_f(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective setter for every field of this class by name hash. Booleans go through
        /// Runtime.toBool, ints through Runtime.toInt, the faction through an int cast, and arrays
        /// and maps through their typed casts. The value passed in is returned unchanged, and
        /// unknown hashes fall through to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 767518807:
                    {
                        this.m_showWoundedUnitsTooltip = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    case 2073355766:
                    {
                        this.m_isLastSeattleMission = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    case 618220681:
                    {
                        this.m_disableUnitWounding = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    case 1890061699:
                    {
                        this.m_disableSoloPOIInfo = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    case 1804181647:
                    {
                        this.m_questToasters = ( (haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@value) ))) );
                        return @value;
                    }
                    
                    case 525036990:
                    {
                        this.m_questsBeforeCompletion = ( (haxe.root.Array<object>) (haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (@value) ))) );
                        return @value;
                    }
                    
                    case 68643395:
                    {
                        this.m_staminaLossTooltip = ( (UnityEngine.GameObject) (@value) );
                        return @value;
                    }
                    
                    case 756567674:
                    {
                        this.m_endAnim = ( (ngui.UIAnimation) (@value) );
                        return @value;
                    }
                    
                    case 1412778251:
                    {
                        this.m_introAnim = ( (ngui.UIAnimation) (@value) );
                        return @value;
                    }
                    
                    case 657849829:
                    {
                        this.m_introAnimSkipped = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    case 1939608915:
                    {
                        this.m_endAnimComplete = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    case 1375701220:
                    {
                        this.m_introAnimComplete = global::haxe.lang.Runtime.toBool(@value);
                        return @value;
                    }
                    
                    case 1501730576:
                    {
                        this.m_resultGroup = ( (UnityEngine.GameObject) (@value) );
                        return @value;
                    }
                    
                    case 1480590376:
                    {
                        this.m_totalField = ( (UILabel) (@value) );
                        return @value;
                    }
                    
                    case 1131292967:
                    {
                        this.m_missionCom = ( (model.component.mission.MissionComponent) (@value) );
                        return @value;
                    }
                    
                    case 1040633658:
                    {
                        this.m_mission = ( (model.entity.ModelEntity) (@value) );
                        return @value;
                    }
                    
                    case 844471178:
                    {
                        // The faction is stored as an int-backed enum, so the dynamic value must
                        // unbox to an int first.
                        this.m_faction = ( (model.Faction) ((int) (@value)) );
                        return @value;
                    }
                    
                    case 1672025368:
                    {
                        this.m_scoreDelta = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }
                    
                    case 1245824864:
                    {
                        this.m_maxScore = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }
                    
                    case 1350951616:
                    {
                        this.m_totalScore = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }
                    
                    case 1200914667:
                    {
                        this.m_objectiveScore = global::haxe.lang.Runtime.toInt(@value);
                        return @value;
                    }
                    
                    case 240983475:
                    {
                        this.m_scores = ( (model.component.mission.MissionScore) (@value) );
                        return @value;
                    }
                    
                    case 1560067352:
                    {
                        this.m_deployedUnitToStamina = ( (haxe.ds.StringMap<int>) (haxe.ds.StringMap<object>.__hx_cast<int>(((haxe.ds.StringMap) (@value) ))) );
                        return @value;
                    }
                    
                    case 892457696:
                    {
                        this.m_combatType = ( (model.CombatType) (@value) );
                        return @value;
                    }
                    
                    case 1324191748:
                    {
                        this.m_status = ( (model.system.CompletionStatus) (@value) );
                        return @value;
                    }
                    
                    default:
                    {
                        return base.__hx_setField(field, hash, @value, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective getter. Method hashes return a new Closure bound to this instance, allocating
        /// one per call; field hashes return the current value as an object; anything else is
        /// looked up in the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 260027558:
                    {
                        return new haxe.lang.Closure(this, "onContinue", 260027558);
                    }
                    
                    case 41431420:
                    {
                        return new haxe.lang.Closure(this, "onClickOutside", 41431420);
                    }
                    
                    case 85321978:
                    {
                        return new haxe.lang.Closure(this, "rollUpScore", 85321978);
                    }
                    
                    case 856382072:
                    {
                        return new haxe.lang.Closure(this, "onTotalAnimDone", 856382072);
                    }
                    
                    case 801945888:
                    {
                        return new haxe.lang.Closure(this, "onIntroAnimDone", 801945888);
                    }
                    
                    case 2009219684:
                    {
                        return new haxe.lang.Closure(this, "setupQuestToasters", 2009219684);
                    }
                    
                    case 67859554:
                    {
                        return new haxe.lang.Closure(this, "start", 67859554);
                    }
                    
                    case 2025283365:
                    {
                        return new haxe.lang.Closure(this, "getPrefabName", 2025283365);
                    }
                    
                    case 767518807:
                    {
                        return this.m_showWoundedUnitsTooltip;
                    }
                    
                    case 2073355766:
                    {
                        return this.m_isLastSeattleMission;
                    }
                    
                    case 618220681:
                    {
                        return this.m_disableUnitWounding;
                    }
                    
                    case 1890061699:
                    {
                        return this.m_disableSoloPOIInfo;
                    }
                    
                    case 1804181647:
                    {
                        return this.m_questToasters;
                    }
                    
                    case 525036990:
                    {
                        return this.m_questsBeforeCompletion;
                    }
                    
                    case 68643395:
                    {
                        return this.m_staminaLossTooltip;
                    }
                    
                    case 756567674:
                    {
                        return this.m_endAnim;
                    }
                    
                    case 1412778251:
                    {
                        return this.m_introAnim;
                    }
                    
                    case 657849829:
                    {
                        return this.m_introAnimSkipped;
                    }
                    
                    case 1939608915:
                    {
                        return this.m_endAnimComplete;
                    }
                    
                    case 1375701220:
                    {
                        return this.m_introAnimComplete;
                    }
                    
                    case 1501730576:
                    {
                        return this.m_resultGroup;
                    }
                    
                    case 1480590376:
                    {
                        return this.m_totalField;
                    }
                    
                    case 1131292967:
                    {
                        return this.m_missionCom;
                    }
                    
                    case 1040633658:
                    {
                        return this.m_mission;
                    }
                    
                    case 844471178:
                    {
                        return this.m_faction;
                    }
                    
                    case 1672025368:
                    {
                        return this.m_scoreDelta;
                    }
                    
                    case 1245824864:
                    {
                        return this.m_maxScore;
                    }
                    
                    case 1350951616:
                    {
                        return this.m_totalScore;
                    }
                    
                    case 1200914667:
                    {
                        return this.m_objectiveScore;
                    }
                    
                    case 240983475:
                    {
                        return this.m_scores;
                    }
                    
                    case 1560067352:
                    {
                        return this.m_deployedUnitToStamina;
                    }
                    
                    case 892457696:
                    {
                        return this.m_combatType;
                    }
                    
                    case 1324191748:
                    {
                        return this.m_status;
                    }
                    
                    default:
                    {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Returns the four int fields widened to double, which is lossless for every int value;
        /// other hashes go to the base class.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case 1672025368:
                    {
                        return ( (double) (this.m_scoreDelta) );
                    }
                    
                    case 1245824864:
                    {
                        return ( (double) (this.m_maxScore) );
                    }
                    
                    case 1350951616:
                    {
                        return ( (double) (this.m_totalScore) );
                    }
                    
                    case 1200914667:
                    {
                        return ( (double) (this.m_objectiveScore) );
                    }
                    
                    default:
                    {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }
        
        
        /// <summary>
        /// Reflective call by name hash. onContinue, setupQuestToasters and start return their
        /// Result; start converts dynargs[0] to a faction through an int cast and dynargs[3]
        /// through Runtime.toInt. The three callback methods take their function from dynargs[0]
        /// and return null. The hashes of onClickOutside and getPrefabName go through
        /// Runtime.slowCallField.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            unchecked {
                switch (hash) {
                    case 41431420:
                    case 2025283365:
                    {
                        return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                    }
                    
                    case 260027558:
                    {
                        return this.onContinue();
                    }
                    
                    case 85321978:
                    {
                        this.rollUpScore(( (haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    case 856382072:
                    {
                        this.onTotalAnimDone(( (haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    case 801945888:
                    {
                        this.onIntroAnimDone(( (haxe.lang.Function) (dynargs[0]) ));
                        break;
                    }
                    
                    case 2009219684:
                    {
                        return this.setupQuestToasters();
                    }
                    
                    case 67859554:
                    {
                        return this.start(( (model.Faction) ((int) (dynargs[0])) ), ( (model.entity.ModelEntity) (dynargs[1]) ), ( (model.component.mission.MissionScore) (dynargs[2]) ), global::haxe.lang.Runtime.toInt(dynargs[3]));
                    }
                    
                    default:
                    {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            
            // Reached only by the cases that break, so the callback methods return null to the
            // caller.
            return default(object);
        }
        
        
        /// <summary>
        /// Lists this class's field names, the same set that the reflective getters and setters
        /// handle, before appending those of the base class.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("m_showWoundedUnitsTooltip");
            baseArr.push("m_isLastSeattleMission");
            baseArr.push("m_disableUnitWounding");
            baseArr.push("m_disableSoloPOIInfo");
            baseArr.push("m_questToasters");
            baseArr.push("m_questsBeforeCompletion");
            baseArr.push("m_staminaLossTooltip");
            baseArr.push("m_endAnim");
            baseArr.push("m_introAnim");
            baseArr.push("m_introAnimSkipped");
            baseArr.push("m_endAnimComplete");
            baseArr.push("m_introAnimComplete");
            baseArr.push("m_resultGroup");
            baseArr.push("m_totalField");
            baseArr.push("m_missionCom");
            baseArr.push("m_mission");
            baseArr.push("m_faction");
            baseArr.push("m_scoreDelta");
            baseArr.push("m_maxScore");
            baseArr.push("m_totalScore");
            baseArr.push("m_objectiveScore");
            baseArr.push("m_scores");
            baseArr.push("m_deployedUnitToStamina");
            baseArr.push("m_combatType");
            baseArr.push("m_status");
            {
                base.__hx_getFields(baseArr);
            }
        }
        
    }
}
