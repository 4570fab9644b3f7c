/*
 * Shows the post-mission rewards screen. After the layout loads, onLoaded reads the mission, its
 * world location and the player, then fills in the total and objective scores and builds one
 * reward group and one RewardCard per tier. It finishes by playing an intro animation and a sound.
 * Each fallible step returns a Result whose index 0 carries an error message and index 1 a value;
 * in onLoaded an error goes to the __return callback and skips the rest of the setup. The continue
 * button and a click outside both lead to onContinue, which first reveals unflipped enabled cards
 * and, once all are flipped, tears the screen down and moves on through onClose, returnToMap and,
 * for autoresolved missions, finishAutoresolve. Fields set in the constructor and in onLoaded are
 * shared by every later handler, so onLoaded must have succeeded before onContinue, onUpdate or
 * onAnimComplete run.
 */
namespace ngui {
    using System;
    using haxe.lang;
    
    public class MissionRewards : global::ngui.UI {
        
        /// <summary>
        /// Number of reward tiers shown. The static constructor sets it to 3, and the loop in
        /// onLoaded reads that many entries from the three-entry thresholds array and from the
        /// mission's per-tier reward list, so a larger value needs matching data in both.
        /// </summary>
        public static int NUM_REWARDS;
        
        /// <summary>
        /// Passed on to each RewardCard, the postcard and quest popups, the talking-head tooltip
        /// and the postcard interstitial, and used with the campaign type to look up campaign
        /// length and day entries.
        /// </summary>
        public global::model.Faction m_faction;
        
        /// <summary>
        /// Mission entity given to the constructor; onLoaded takes its MissionComponent and reads
        /// its templateID, which decides the two FTUE flags.
        /// </summary>
        public global::model.entity.ModelEntity m_mission;
        
        /// <summary>
        /// Raw mission score; onLoaded takes its total() and passes it through the perk system
        /// before any comparison or display.
        /// </summary>
        public global::model.component.mission.MissionScore m_scores;
        
        /// <summary>
        /// Objective target shown in the objective group. A value of zero or less is replaced in
        /// onLoaded by the mission's tier 1 threshold before it is compared with the total.
        /// </summary>
        public int m_objectiveScore;
        
        /// <summary>
        /// Completion status passed in by the caller; only its index is read, and index 1 is the
        /// case that allows the last-day check and selects OpenSoloPOIAndAnimate in onContinue.
        /// </summary>
        public global::model.system.CompletionStatus m_status;
        
        /// <summary>
        /// MissionComponent of m_mission, set at the start of onLoaded; it supplies the location
        /// IID, tier thresholds, tier rewards, difficulty, campaign day and quest seed.
        /// </summary>
        public global::model.component.mission.MissionComponent m_missionCom;
        
        /// <summary>
        /// World location entity returned for the mission's locationIID; m_soloCom and
        /// m_worldLocationCom are read from it, and it is handed to the rewards tracker in
        /// onContinue.
        /// </summary>
        public global::model.entity.ModelEntity m_poi;
        
        /// <summary>
        /// SoloPOIComponent of m_poi; onContinue uses it for skipPOIComplete, campaign length and
        /// the campaign day entry whose rewards the postcard popup shows.
        /// </summary>
        public global::model.component.poi.SoloPOIComponent m_soloCom;
        
        /// <summary>
        /// Reward group GameObjects in tier order, found by the names reward1Group, reward2Group
        /// and reward3Group; index i matches m_cards[i], thresholds[i] and entry i of the tier
        /// reward list.
        /// </summary>
        public global::haxe.root.Array<object> m_rewardGroups;
        
        /// <summary>
        /// Child of the root resource domain created for each instance in the constructor;
        /// onDestroy disposes it and clears this field.
        /// </summary>
        public global::utils.ResourceDomain m_domain;
        
        /// <summary>
        /// WorldLocationComponent of m_poi, looked up in onLoaded with the same
        /// type-map-then-getComponent_ pattern as the other components.
        /// </summary>
        public global::model.component.world.WorldLocationComponent m_worldLocationCom;
        
        /// <summary>
        /// Button on the btnContinue object, created in onLoaded and bound to onContinue; its label
        /// changes from the view-rewards text to the continue text once all enabled cards are
        /// flipped.
        /// </summary>
        public global::ngui.Button m_continueButton;
        
        /// <summary>
        /// One RewardCard per tier in tier order; stays null until onLoaded reaches the reward
        /// loop, which checkFlippedAllCards allows for but onUpdate and onAnimComplete do not.
        /// </summary>
        public global::haxe.root.Array<object> m_cards;
        
        /// <summary>
        /// True when the mission templateID starts with mission_ftue.
        /// </summary>
        public bool m_inFTUE;
        
        /// <summary>
        /// True only for the two easy FTUE templates checked in onLoaded; it turns on the reward
        /// tooltips in onLoaded and onAnimComplete.
        /// </summary>
        public bool m_inFTUE1;
        
        /// <summary>
        /// Whether the mission was autoresolved; the constructor stores false when no value is
        /// given, and returnToMap branches on it.
        /// </summary>
        public bool m_autoresolve;
        
        /// <summary>
        /// Intro animation on the root object, started at the end of onLoaded and stopped by
        /// onContinue when the screen is torn down.
        /// </summary>
        public global::ngui.UIAnimation m_anim;
        
        /// <summary>
        /// Value of the player's AUTORESOLVE_STAMINA flag, read in onLoaded; when true, returnToMap
        /// skips the autoresolve explanation tooltip.
        /// </summary>
        public bool m_tutorialFlag;
        
        /// <summary>
        /// Builds an instance without running the initialising body, so every field keeps its
        /// default value; __hx_createEmpty uses this overload.
        /// </summary>
        public MissionRewards(global::haxe.lang.EmptyObject empty) : 
                base(default(global::haxe.lang.EmptyObject)) {
        }
        
        /// <summary>
        /// Hands the arguments to the static initialiser so the same body serves both this
        /// constructor and __hx_create.
        /// </summary>
        public MissionRewards(global::model.Faction faction, global::model.entity.ModelEntity mission, global::model.component.mission.MissionScore score, int objectiveScore, global::model.system.CompletionStatus status, global::haxe.lang.Null<bool> autoresolve) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            global::ngui.MissionRewards.__hx_ctor_ngui_MissionRewards(this, faction, mission, score, objectiveScore, status, autoresolve);
        }
        
        /// <summary>
        /// Runs once before the first use of the type, so NUM_REWARDS is 3 before any instance can
        /// run onLoaded.
        /// </summary>
        static MissionRewards() {
            global::ngui.MissionRewards.NUM_REWARDS = 3;
        }
        
        /// <summary>
        /// Runs the base UI initialiser before storing the arguments, then gives the instance its
        /// own resource domain under the root. The order of the field stores does not matter,
        /// because none of them reads another.
        /// </summary>
        public static void __hx_ctor_ngui_MissionRewards(global::ngui.MissionRewards __temp_me1099, global::model.Faction faction, global::model.entity.ModelEntity mission, global::model.component.mission.MissionScore score, int objectiveScore, global::model.system.CompletionStatus status, global::haxe.lang.Null<bool> autoresolve) {
            // A missing autoresolve value counts as false, so callers may pass an empty
            // Null<bool>.
            bool a = (!(autoresolve).hasValue) ? (false) : ((autoresolve).@value);
            global::ngui.UI.__hx_ctor_ngui_UI(__temp_me1099);
            __temp_me1099.m_faction = faction;
            __temp_me1099.m_mission = mission;
            __temp_me1099.m_scores = score;
            __temp_me1099.m_objectiveScore = objectiveScore;
            __temp_me1099.m_status = status;
            __temp_me1099.m_autoresolve = a;
            // Each instance adds a new child named MissionRewards to the root domain; onDestroy
            // must run to dispose it.
            __temp_me1099.m_domain = global::utils.ResourceDomain.root.addChild("MissionRewards");
        }
        
        /// <summary>
        /// Factory for reflective creation; the returned object has no fields set and has not run
        /// the UI initialiser.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::ngui.MissionRewards(default(global::haxe.lang.EmptyObject));
        }
        
        /// <summary>
        /// Builds an instance from a dynamic argument array in constructor order: faction as an int
        /// converted to the enum, mission, score, objective score, status, and an optional
        /// autoresolve flag read as a nullable bool.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.MissionRewards(((global::model.Faction) (((int) (arr[0])) )), ((global::model.entity.ModelEntity) (arr[1]) ), ((global::model.component.mission.MissionScore) (arr[2]) ), global::haxe.lang.Runtime.toInt(arr[3]), ((global::model.system.CompletionStatus) (arr[4]) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[5]));
        }
        
        /// <summary>
        /// Layout prefab path for this screen, used when the UI is loaded; onLoaded and the field
        /// lookups expect the child names found in this layout.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_MissionRewards";
        }
        
        /// <summary>
        /// Fills the screen once the prefab has loaded. The steps are nested so each runs only
        /// after the previous Result succeeded: mission component, world location, solo POI and
        /// location components, FTUE flags, autoresolve flag, player, perk-adjusted total, labels,
        /// reward tiers, button, intro animation and sound. On any error __return gets Result.Error
        /// with the message and nothing after that step runs; only the full path ends with
        /// Nothing.Success. _gthis is the instance captured by the card and animation callbacks.
        /// </summary>
        public override void onLoaded(global::haxe.lang.Function __return) {
            global::ngui.MissionRewards _gthis = this;
            global::model.entity.ModelEntity missionEntity = this.m_mission;
            global::System.Type t = typeof( global::model.component.mission.MissionComponent );
            global::model.component.mission.MissionComponent missionCom = default(global::model.component.mission.MissionComponent);
            global::System.Type key = t;
            // Tries the entity's component type map directly first and falls back to getComponent_
            // only when the type is not a key; the same pattern repeats for the POI's two
            // components below.
            if (missionEntity.m_componentTypeMap.exists(key)) {
                missionCom = ((global::model.component.mission.MissionComponent) (((global::model.component.ModelComponent) (missionEntity.m_componentTypeMap.@get(key).value) )) );
            }
            else {
                missionCom = ((global::model.component.mission.MissionComponent) (missionEntity.getComponent_<object>(t)) );
            }
            
            this.m_missionCom = missionCom;
            global::model.system.WorldSystem worldSystem = null;
            // WorldSystem is a lazily created singleton; every system and manager below uses the
            // same create-if-null step before use.
            if (global::model.system.WorldSystem.m_instance == null) {
                global::model.system.WorldSystem.m_instance = new global::model.system.WorldSystem();
            }
            
            worldSystem = global::model.system.WorldSystem.m_instance;
            // Needs m_missionCom, so it has to come after the component lookup above.
            global::model.Result res = worldSystem.getWorldLocation(this.m_missionCom.locationIID);
            switch (res.index) {
                case 0:
                {
                    // Error case: the message is forwarded to __return as Result.Error and the
                    // switch ends, so none of the later fields are set.
                    string msg = global::haxe.lang.Runtime.toString(res.@params[0]);
                    __return.__hx_invoke1_o(0.0, global::model.Result.Error(msg));
                    break;
                }
                
                
                case 1:
                {
                    // The location entity becomes m_poi before its components are read, since both
                    // lookups below start from m_poi.
                    global::model.entity.ModelEntity poi = ((global::model.entity.ModelEntity) (res.@params[0]) );
                    this.m_poi = poi;
                    global::model.entity.ModelEntity poiEntity = this.m_poi;
                    global::System.Type t1 = typeof( global::model.component.poi.SoloPOIComponent );
                    global::model.component.poi.SoloPOIComponent soloCom = default(global::model.component.poi.SoloPOIComponent);
                    global::System.Type key1 = t1;
                    if (poiEntity.m_componentTypeMap.exists(key1)) {
                        soloCom = ((global::model.component.poi.SoloPOIComponent) (((global::model.component.ModelComponent) (poiEntity.m_componentTypeMap.@get(key1).value) )) );
                    }
                    else {
                        soloCom = ((global::model.component.poi.SoloPOIComponent) (poiEntity.getComponent_<object>(t1)) );
                    }
                    
                    this.m_soloCom = soloCom;
                    global::model.entity.ModelEntity locationEntity = this.m_poi;
                    global::System.Type t2 = typeof( global::model.component.world.WorldLocationComponent );
                    global::model.component.world.WorldLocationComponent worldLocationCom = default(global::model.component.world.WorldLocationComponent);
                    global::System.Type key2 = t2;
                    if (locationEntity.m_componentTypeMap.exists(key2)) {
                        worldLocationCom = ((global::model.component.world.WorldLocationComponent) (((global::model.component.ModelComponent) (locationEntity.m_componentTypeMap.@get(key2).value) )) );
                    }
                    else {
                        worldLocationCom = ((global::model.component.world.WorldLocationComponent) (locationEntity.getComponent_<object>(t2)) );
                    }
                    
                    this.m_worldLocationCom = worldLocationCom;
                    string s = this.m_mission.templateID;
                    // Any templateID with the mission_ftue prefix marks the FTUE, while only the
                    // two named easy templates also set m_inFTUE1; a templateID without the prefix
                    // leaves both flags false.
                    if (s.StartsWith("mission_ftue")) {
                        this.m_inFTUE = true;
                        if (((bool) (string.Equals(s, "mission_ftue_h_easy")) ) || ((bool) (string.Equals(s, "mission_ftue_z_easy")) )) {
                            this.m_inFTUE1 = true;
                        }
                        
                    }
                    
                    global::model.system.PlayerSystem playerSystem = null;
                    if (global::model.system.PlayerSystem.m_instance == null) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    
                    playerSystem = global::model.system.PlayerSystem.m_instance;
                    // Reads the AUTORESOLVE_STAMINA player flag. An error here stops onLoaded
                    // before the player or scores are read.
                    global::model.Result res1 = playerSystem.getFlag(global::model.component.player.PlayerFlags.AUTORESOLVE_STAMINA);
                    switch (res1.index) {
                        case 0:
                        {
                            string msg1 = global::haxe.lang.Runtime.toString(res1.@params[0]);
                            __return.__hx_invoke1_o(0.0, global::model.Result.Error(msg1));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            // The flag value is converted with Runtime.toBool and kept for
                            // returnToMap.
                            bool tutorialFlag = global::haxe.lang.Runtime.toBool(res1.@params[0]);
                            this.m_tutorialFlag = tutorialFlag;
                            global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                            global::model.Result res2 = default(global::model.Result);
                            global::model.system.PlayerSystem playerSystem1 = null;
                            if (global::model.system.PlayerSystem.m_instance == null) {
                                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                            }
                            
                            playerSystem1 = global::model.system.PlayerSystem.m_instance;
                            // The player entity comes from the session service found through
                            // ServiceLocator; its error case ends onLoaded like the others.
                            res2 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof( global::model.service.session.ISessionService ))) ).getPlayer();
                            switch (res2.index) {
                                case 0:
                                {
                                    string msg2 = global::haxe.lang.Runtime.toString(res2.@params[0]);
                                    __return.__hx_invoke1_o(0.0, global::model.Result.Error(msg2));
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (res2.@params[0]) );
                                    player = p;
                                    // total starts as the raw score and is replaced by the perk
                                    // system's result; for example, a raw 80 that the perks raise
                                    // to 96 makes every later display and comparison use 96.
                                    int score = this.m_scores.total();
                                    int total = score;
                                    global::model.system.PerkSystem perkSystem = null;
                                    if (global::model.system.PerkSystem.m_instance == null) {
                                        global::model.system.PerkSystem.m_instance = new global::model.system.PerkSystem();
                                    }
                                    
                                    perkSystem = global::model.system.PerkSystem.m_instance;
                                    // The perk system receives both the raw score and the player,
                                    // and its Result carries the adjusted total as an int.
                                    global::model.Result res3 = perkSystem.modifyVictoryPointsEarned(score, player);
                                    switch (res3.index) {
                                        case 0:
                                        {
                                            string msg3 = global::haxe.lang.Runtime.toString(res3.@params[0]);
                                            __return.__hx_invoke1_o(0.0, global::model.Result.Error(msg3));
                                            break;
                                        }
                                        
                                        
                                        case 1:
                                        {
                                            int total1 = global::haxe.lang.Runtime.toInt(res3.@params[0]);
                                            total = total1;
                                            // An objective score of zero or less falls back to the
                                            // tier 1 threshold: with m_objectiveScore 0 and tier 1
                                            // set to 50, the screen shows 50 and the objective
                                            // counts as met once the total reaches 50.
                                            if (this.m_objectiveScore > 0) {
                                                this.m_objectiveScore = this.m_objectiveScore;
                                            }
                                            else {
                                                this.m_objectiveScore = this.m_missionCom.completionVictoryPointsTier1;
                                            }
                                            
                                            // Finds the total score label by its path under the
                                            // root object; the text is the plain integer with no
                                            // grouping or formatting.
                                            global::UILabel totalScoreLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "totalGroup/scoreGroup/totalScoreField", typeof( global::UILabel ))) );
                                            string totalText = default(string);
                                            totalText = string.Concat("", global::haxe.lang.Runtime.toString(total));
                                            totalScoreLabel.text = totalText;
                                            int totalTitleKey = 0;
                                            global::model.component.locale.LocaleComponent totalTitleTemplate = default(global::model.component.locale.LocaleComponent);
                                            // The locale template is loaded once on first use and
                                            // cached in Locale.m_template; each later label
                                            // repeats this check, so only the first lookup finds
                                            // it null.
                                            if (Locale.m_template == null) {
                                                global::model.Result resTotalTitle = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
                                                switch (resTotalTitle.index) {
                                                    case 0:
                                                    {
                                                        string msgTotalTitle = global::haxe.lang.Runtime.toString(resTotalTitle.@params[0]);
                                                        break;
                                                    }
                                                    
                                                    
                                                    case 1:
                                                    {
                                                        global::model.component.locale.LocaleComponent loadedTotalTitle = ((global::model.component.locale.LocaleComponent) (resTotalTitle.@params[0]) );
                                                        Locale.m_template = loadedTotalTitle;
                                                        break;
                                                    }
                                                    
                                                }
                                                
                                            }
                                            
                                            totalTitleTemplate = Locale.m_template;
                                            // The template field holds a locale key, which
                                            // LocaleUtils.translate turns into the displayed text.
                                            totalTitleKey = totalTitleTemplate.mission_results_total_trophies;
                                            global::UILabel totalTitleLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.gameObject, "totalGroup/totalTitleField", typeof( global::UILabel ))) );
                                            string val = global::utils.LocaleUtils.translate(totalTitleKey, null);
                                            totalTitleLabel.text = val;
                                            // Objective labels and checkmarks are searched under
                                            // this group, so their paths are relative to
                                            // objectiveGroup.
                                            global::UnityEngine.GameObject objectiveGroup = global::utils.UnityUtils.findGameObject(this.gameObject, "objectiveGroup");
                                            // Uses the perk-adjusted total, and equality counts as
                                            // met: with total 50 and objective 50 the objective is
                                            // shown as completed.
                                            bool achieved = total >= this.m_objectiveScore;
                                            int title = 0;
                                            global::model.component.locale.LocaleComponent objectiveTemplate = default(global::model.component.locale.LocaleComponent);
                                            if (Locale.m_template == null) {
                                                global::model.Result resObjective = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
                                                switch (resObjective.index) {
                                                    case 0:
                                                    {
                                                        string msgObjective = global::haxe.lang.Runtime.toString(resObjective.@params[0]);
                                                        break;
                                                    }
                                                    
                                                    
                                                    case 1:
                                                    {
                                                        global::model.component.locale.LocaleComponent loadedObjective = ((global::model.component.locale.LocaleComponent) (resObjective.@params[0]) );
                                                        Locale.m_template = loadedObjective;
                                                        break;
                                                    }
                                                    
                                                }
                                                
                                            }
                                            
                                            objectiveTemplate = Locale.m_template;
                                            title = objectiveTemplate.mission_results_mission_objective;
                                            global::UILabel titleLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(objectiveGroup, "titleField", typeof( global::UILabel ))) );
                                            string val1 = global::utils.LocaleUtils.translate(title, null);
                                            titleLabel.text = val1;
                                            // Exactly one of the completed and failed checkmarks
                                            // is active, chosen by achieved.
                                            global::utils.UnityUtils.findGameObject(objectiveGroup, "checkmarkGroup/completed").SetActive(achieved);
                                            global::utils.UnityUtils.findGameObject(objectiveGroup, "checkmarkGroup/failed").SetActive(!(achieved));
                                            global::UILabel scoreLable = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(objectiveGroup, "scoreGroup/scoreField", typeof( global::UILabel ))) );
                                            string objectiveScoreText = default(string);
                                            objectiveScoreText = string.Concat("", global::haxe.lang.Runtime.toString(this.m_objectiveScore));
                                            scoreLable.text = objectiveScoreText;
                                            // Only a met objective gets its score label
                                            // recoloured; a missed one keeps the colour set in the
                                            // prefab.
                                            if (achieved) {
                                                global::UILabel scoreLable1 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(objectiveGroup, "scoreGroup/scoreField", typeof( global::UILabel ))) );
                                                global::UnityEngine.Color color = new global::UnityEngine.Color(((float) (255) ), ((float) (255) ), ((float) (255) ), ((float) (255) ));
                                                scoreLable1.color = color;
                                            }
                                            
                                            // Thresholds in tier order; thresholds[0] is the same
                                            // value used above as the fallback objective score.
                                            global::haxe.root.Array<int> thresholds = new global::haxe.root.Array<int>(new int[]{this.m_missionCom.completionVictoryPointsTier1, this.m_missionCom.completionVictoryPointsTier2, this.m_missionCom.completionVictoryPointsTier3});
                                            global::haxe.root.Array<object> missionRewards = default(global::haxe.root.Array<object>);
                                            // Reward list per tier from the mission component; an
                                            // error ends onLoaded before any reward group, card or
                                            // button is created.
                                            global::model.Result res4 = this.m_missionCom.getMissionRewardsByTier();
                                            switch (res4.index) {
                                                case 0:
                                                {
                                                    string msg4 = global::haxe.lang.Runtime.toString(res4.@params[0]);
                                                    __return.__hx_invoke1_o(0.0, global::model.Result.Error(msg4));
                                                    break;
                                                }
                                                
                                                
                                                case 1:
                                                {
                                                    global::haxe.root.Array<object> missionRewards1 = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (res4.@params[0]) ))) );
                                                    missionRewards = missionRewards1;
                                                    // Both arrays are rebuilt here, so running onLoaded
                                                    // again replaces the groups and cards instead of
                                                    // appending to them.
                                                    this.m_rewardGroups = new global::haxe.root.Array<object>(new object[]{});
                                                    this.m_cards = new global::haxe.root.Array<object>(new object[]{});
                                                    int rewardIndex = 0;
                                                    int rewardCount = global::ngui.MissionRewards.NUM_REWARDS;
                                                    // One pass per tier. Example with thresholds 100,
                                                    // 200 and 300 and a total of 250: tiers 1 and 2 show
                                                    // completed checkmarks and enabled cards, tier 3
                                                    // shows the failed checkmark and a disabled card.
                                                    while (((int) (rewardIndex) ) < ((int) (rewardCount) )) {
                                                        int i = rewardIndex++;
                                                        // Group names are 1-based, so i = 0 finds
                                                        // reward1Group; the group is pushed before being
                                                        // read back through m_rewardGroups[i].
                                                        this.m_rewardGroups.push(global::utils.UnityUtils.findGameObject(this.gameObject, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("reward", global::haxe.lang.Runtime.toString(((int) (((int) (i) + 1) )) )), "Group")));
                                                        // Reaching a threshold exactly earns the tier, since
                                                        // the comparison is greater than or equal.
                                                        bool achievedReward = total >= ((int) (thresholds[((int) (i) )]) );
                                                        global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.m_rewardGroups[((int) (i) )]) ), "checkmarkGroup/completed").SetActive(achievedReward);
                                                        global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.m_rewardGroups[((int) (i) )]) ), "checkmarkGroup/failed").SetActive(!(achievedReward));
                                                        // Each group shows its own threshold in its score
                                                        // field, not the player's total.
                                                        global::UILabel scoreLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_rewardGroups[((int) (i) )]) ), "scoreGroup/scoreField", typeof( global::UILabel ))) );
                                                        string rewardScoreText = default(string);
                                                        rewardScoreText = string.Concat("", global::haxe.lang.Runtime.toString(((int) (thresholds[((int) (i) )]) )));
                                                        scoreLabel.text = rewardScoreText;
                                                        // Only earned tiers have their score label
                                                        // recoloured, matching the objective group above.
                                                        if (((bool) (achievedReward) )) {
                                                            global::UILabel scoreLabel1 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_rewardGroups[((int) (i) )]) ), "scoreGroup/scoreField", typeof( global::UILabel ))) );
                                                            global::UnityEngine.Color color1 = new global::UnityEngine.Color(((float) (255) ), ((float) (255) ), ((float) (255) ), ((float) (255) ));
                                                            scoreLabel1.color = color1;
                                                        }
                                                        
                                                        // Called for every group whether the tier was
                                                        // reached or not; the animation it returns is not
                                                        // stored here.
                                                        global::ngui.UIAnimation.findAndCreateAnim(((global::UnityEngine.GameObject) (this.m_rewardGroups[((int) (i) )]) ), "mission_rewards_fail");
                                                        // Each card is built on the group's card child with
                                                        // the UI domain and a callback that captures the
                                                        // tier index i and this screen.
                                                        global::ngui.RewardCard rewardCard = new global::ngui.RewardCard(global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.m_rewardGroups[((int) (i) )]) ), "card"), this.m_faction, this.getUIDomain(), ((global::haxe.lang.Function) (new global::ngui.MissionRewards_onLoaded_153__Fun(i, _gthis)) ), default(global::haxe.lang.Null<bool>));
                                                        // Only the first item of the tier's RewardsReturn is
                                                        // shown on the card.
                                                        rewardCard.setRewardsReturnItemEntry(((global::model.system.RewardsReturnItemEntry) (((global::model.system.RewardsReturn) (missionRewards[((int) (i) )]) ).items[0]) ));
                                                        // Cards for tiers not reached are disabled, which
                                                        // keeps them out of checkFlippedAllCards and out of
                                                        // the reveal loop in onContinue.
                                                        rewardCard.enable(achievedReward);
                                                        this.m_cards.push(rewardCard);
                                                    }
                                                    
                                                    // In the first FTUE missions, the second group's
                                                    // tooltip gets the tap-unit text and the first
                                                    // group's the general tooltip text; only the text is
                                                    // set here, while onAnimComplete activates the first
                                                    // group's tooltip.
                                                    if (this.m_inFTUE1) {
                                                        int key3 = 0;
                                                        global::model.component.locale.LocaleComponent tapUnitTemplate = default(global::model.component.locale.LocaleComponent);
                                                        if (Locale.m_template == null) {
                                                            global::model.Result resTapUnit = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
                                                            switch (resTapUnit.index) {
                                                                case 0:
                                                                {
                                                                    string msgTapUnit = global::haxe.lang.Runtime.toString(resTapUnit.@params[0]);
                                                                    break;
                                                                }
                                                                
                                                                
                                                                case 1:
                                                                {
                                                                    global::model.component.locale.LocaleComponent loadedTapUnit = ((global::model.component.locale.LocaleComponent) (resTapUnit.@params[0]) );
                                                                    Locale.m_template = loadedTapUnit;
                                                                    break;
                                                                }
                                                                
                                                            }
                                                            
                                                        }
                                                        
                                                        tapUnitTemplate = Locale.m_template;
                                                        key3 = tapUnitTemplate.mission_results_tooltip_tap_unit;
                                                        // Index 1 is the second tier's group, so this relies
                                                        // on the reward loop having created at least two
                                                        // groups.
                                                        global::UILabel tooltipLabel = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_rewardGroups[1]) ), "tooltip/tooltipField", typeof( global::UILabel ))) );
                                                        string val2 = global::utils.LocaleUtils.translate(key3, null);
                                                        tooltipLabel.text = val2;
                                                        int key4 = 0;
                                                        global::model.component.locale.LocaleComponent tooltipTemplate = default(global::model.component.locale.LocaleComponent);
                                                        if (Locale.m_template == null) {
                                                            global::model.Result resTooltip = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
                                                            switch (resTooltip.index) {
                                                                case 0:
                                                                {
                                                                    string msgTooltip = global::haxe.lang.Runtime.toString(resTooltip.@params[0]);
                                                                    break;
                                                                }
                                                                
                                                                
                                                                case 1:
                                                                {
                                                                    global::model.component.locale.LocaleComponent loadedTooltip = ((global::model.component.locale.LocaleComponent) (resTooltip.@params[0]) );
                                                                    Locale.m_template = loadedTooltip;
                                                                    break;
                                                                }
                                                                
                                                            }
                                                            
                                                        }
                                                        
                                                        tooltipTemplate = Locale.m_template;
                                                        key4 = tooltipTemplate.mission_results_tooltip;
                                                        global::UILabel tooltipLabel1 = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(((global::UnityEngine.GameObject) (this.m_rewardGroups[0]) ), "tooltip/tooltipField", typeof( global::UILabel ))) );
                                                        string val3 = global::utils.LocaleUtils.translate(key4, null);
                                                        tooltipLabel1.text = val3;
                                                    }
                                                    
                                                    // The button calls onContinue through a closure
                                                    // carrying the method name and its hash, the same
                                                    // pairing __hx_getField uses.
                                                    this.m_continueButton = new global::ngui.Button(this.gameObject, "btnContinue", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "onContinue", 260027558)) ), default(global::ngui.ButtonToggleType));
                                                    global::model.component.locale.LocaleComponent template = default(global::model.component.locale.LocaleComponent);
                                                    if (Locale.m_template == null) {
                                                        global::model.Result res5 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
                                                        switch (res5.index) {
                                                            case 0:
                                                            {
                                                                string msg5 = global::haxe.lang.Runtime.toString(res5.@params[0]);
                                                                break;
                                                            }
                                                            
                                                            
                                                            case 1:
                                                            {
                                                                global::model.component.locale.LocaleComponent template1 = ((global::model.component.locale.LocaleComponent) (res5.@params[0]) );
                                                                Locale.m_template = template1;
                                                                break;
                                                            }
                                                            
                                                        }
                                                        
                                                    }
                                                    
                                                    template = Locale.m_template;
                                                    // The button starts with the view-rewards label; if
                                                    // no enabled card is left unflipped, for example
                                                    // when no tier was reached and every card is
                                                    // disabled, the label is switched at once to
                                                    // continue.
                                                    int key6 = template.mission_results_view_rewards;
                                                    this.m_continueButton.setLabel(key6, null);
                                                    if (this.checkFlippedAllCards()) {
                                                        global::model.component.locale.PreloadLocaleComponent template2 = default(global::model.component.locale.PreloadLocaleComponent);
                                                        if (Locale.m_preload == null) {
                                                            global::model.Result res6 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof( global::model.component.locale.PreloadLocaleComponent ));
                                                            switch (res6.index) {
                                                                case 0:
                                                                {
                                                                    string msg6 = global::haxe.lang.Runtime.toString(res6.@params[0]);
                                                                    break;
                                                                }
                                                                
                                                                
                                                                case 1:
                                                                {
                                                                    global::model.component.locale.PreloadLocaleComponent template3 = ((global::model.component.locale.PreloadLocaleComponent) (res6.@params[0]) );
                                                                    Locale.m_preload = template3;
                                                                    break;
                                                                }
                                                                
                                                            }
                                                            
                                                        }
                                                        
                                                        // The continue label comes from the preload locale
                                                        // component, which is cached separately in
                                                        // Locale.m_preload.
                                                        template2 = Locale.m_preload;
                                                        int key8 = template2.button_continue;
                                                        this.m_continueButton.setLabel(key8, null);
                                                    }
                                                    
                                                    // Starts the intro animation on the root object; its
                                                    // completion callback captures this screen.
                                                    this.m_anim = global::ngui.UIAnimation.findAndCreateAnim(this.gameObject, "mission_rewards_intro");
                                                    this.m_anim.play(default(global::haxe.lang.Null<double>), ((global::haxe.lang.Function) (new global::ngui.MissionRewards_onLoaded_183__Fun(_gthis)) ));
                                                    // The sound uses the UI domain from getUIDomain, not
                                                    // m_domain.
                                                    global::utils.ResourceDomain uiDomain = this.getUIDomain();
                                                    global::sound.SoundManager soundManager = null;
                                                    if (global::sound.SoundManager.m_instance == null) {
                                                        global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                                                    }
                                                    
                                                    soundManager = global::sound.SoundManager.m_instance;
                                                    soundManager.playSound(null, "sound_ui_reward_intro_cards", default(global::haxe.lang.Null<double>), uiDomain);
                                                    // Success is reported only after the button,
                                                    // animation and sound are set up.
                                                    __return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
                                                    break;
                                                }
                                                
                                            }
                                            
                                            break;
                                        }
                                        
                                    }
                                    
                                    break;
                                }
                                
                            }
                            
                            break;
                        }
                        
                    }
                    
                    break;
                }
                
            }
            
        }
        
        /// <summary>
        /// Shows the first group's tooltip only when the screen is still alive, the mission is one
        /// of the first FTUE templates and the first card exists and has not been flipped; it
        /// always reports Nothing.Success to __return.
        /// </summary>
        public virtual void onAnimComplete(global::haxe.lang.Function __return) {
            if ((((!(this.m_destroyed) && !(this.gameObject == null )) && ((bool) (this.m_inFTUE1) )) && ((global::ngui.RewardCard) (this.m_cards[0]) != null )) && !(((global::ngui.RewardCard) (this.m_cards[0]) ).flipped)) {
                global::utils.UnityUtils.findGameObject(((global::UnityEngine.GameObject) (this.m_rewardGroups[0]) ), "tooltip").SetActive(true);
            }
            
            __return.__hx_invoke1_o(0.0, global::model.Nothing.Success);
        }
        
        /// <summary>
        /// A click outside the screen behaves exactly like pressing the continue button.
        /// </summary>
        public override global::model.Result onClickOutside() {
            return this.onContinue();
        }
        
        /// <summary>
        /// Two-stage handler. While some enabled card is unflipped, it calls showInfo on each such
        /// card and relabels the button continue. Once all enabled cards are flipped, it hides and
        /// disables the screen parts, tracks the accept, and picks the next step. An error from
        /// showInfo or from a later call is returned at once.
        /// </summary>
        public virtual global::model.Result onContinue() {
            global::ngui.MissionRewards _gthis = this;
            // checkFlippedAllCards decides the stage, so a screen whose cards are all disabled
            // goes straight to the teardown branch on the first press.
            if (!(this.checkFlippedAllCards())) {
                {
                    int cardIndex = 0;
                    global::haxe.root.Array<object> cards = this.m_cards;
                    while (((int) (cardIndex) ) < cards.length) {
                        global::ngui.RewardCard value = ((global::ngui.RewardCard) (cards[((int) (cardIndex) )]) );
                            ++cardIndex;
                        // Disabled cards, whose tiers were not reached, and cards already flipped
                        // are skipped.
                        if (!(value.flipped) && value.isEnabled()) {
                            // An error here returns immediately, so cards after this one are not
                            // shown and the button label is not changed.
                            global::model.Result res = value.showInfo();
                            switch (res.index) {
                                case 0:
                                {
                                    string msg = global::haxe.lang.Runtime.toString(res.@params[0]);
                                    return global::model.Result.Error(msg);
                                }
                                
                                
                                case 1:
                                {
                                    object a = res.@params[0];
                                    break;
                                }
                                
                            }
                            
                        }
                        
                    }
                    
                }
                // After the reveal the button reads continue, so the next press reaches the
                // teardown branch if every enabled card is now flipped.
                global::model.component.locale.PreloadLocaleComponent template = default(global::model.component.locale.PreloadLocaleComponent);
                if (Locale.m_preload == null) {
                    global::model.Result res1 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof( global::model.component.locale.PreloadLocaleComponent ));
                    switch (res1.index) {
                        case 0:
                        {
                            string msg1 = global::haxe.lang.Runtime.toString(res1.@params[0]);
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.locale.PreloadLocaleComponent template1 = ((global::model.component.locale.PreloadLocaleComponent) (res1.@params[0]) );
                            Locale.m_preload = template1;
                            break;
                        }
                        
                    }
                    
                }
                
                template = Locale.m_preload;
                int key1 = template.button_continue;
                this.m_continueButton.setLabel(key1, null);
            }
            else {
                // Teardown runs before navigation: the button is hidden, the intro animation
                // stopped, every card disabled and every reward group deactivated.
                this.m_continueButton.setShowing(false);
                this.m_anim.stop();
                {
                    int cardIndex1 = 0;
                    global::haxe.root.Array<object> cards1 = this.m_cards;
                    while (((int) (cardIndex1) ) < cards1.length) {
                        global::ngui.RewardCard value1 = ((global::ngui.RewardCard) (cards1[((int) (cardIndex1) )]) );
                            ++cardIndex1;
                        value1.enable(false);
                    }
                    
                }
                {
                    int groupIndex = 0;
                    global::haxe.root.Array<object> groups = this.m_rewardGroups;
                    while (((int) (groupIndex) ) < groups.length) {
                        global::UnityEngine.GameObject value2 = ((global::UnityEngine.GameObject) (groups[((int) (groupIndex) )]) );
                            ++groupIndex;
                        value2.SetActive(false);
                    }
                    
                }
                {
                    // The accept is tracked with the POI entity and mission difficulty and
                    // dispatched client only.
                    global::model.service.tracking.AcceptMissionRewardsTracker track = new global::model.service.tracking.AcceptMissionRewardsTracker(this.m_poi, this.m_missionCom.difficulty);
                    track.dispatch(global::model.service.tracking.TrackingFilter.ClientOnly, default(global::haxe.lang.Null<double>), null, null);
                    // A day of -1 marks a mission outside a solo campaign; any other value is
                    // treated as a campaign day.
                    bool isDayMission = !(((int) (this.m_missionCom.day) ) == -1);
                    bool isLastDay = false;
                    bool condition = isDayMission;
                    bool condition1 = false;
                    bool condition2 = false;
                    // The last-day check needs all three: a campaign day, a POI that does not skip
                    // completion, and status index 1. For example, day 3 with skipPOIComplete
                    // false and status index 1 passes, while status index 0 leaves condition2
                    // false.
                    if (((bool) (condition) )) {
                        condition1 = !(this.m_soloCom.skipPOIComplete);
                        if (((bool) (condition1) )) {
                            global::model.system.CompletionStatus status = this.m_status;
                            int statusIndex = status.index;
                            if (((int) (statusIndex) ) == 1) {
                                condition2 = true;
                            }
                            else {
                                condition2 = false;
                            }
                            
                        }
                        
                    }
                    
                    bool condition3 = ((bool) (condition) ) && ((bool) (condition1) );
                    if (((bool) (((bool) (condition3) ) && ((bool) (condition2) )) )) {
                        global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                        global::model.Result res2 = default(global::model.Result);
                        global::model.system.PlayerSystem playerSystem = null;
                        if (global::model.system.PlayerSystem.m_instance == null) {
                            global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                        }
                        
                        playerSystem = global::model.system.PlayerSystem.m_instance;
                        // The player is read before the length check; an error from the session
                        // service returns here without navigating anywhere.
                        res2 = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof( global::model.service.session.ISessionService ))) ).getPlayer();
                        switch (res2.index) {
                            case 0:
                            {
                                string msg2 = global::haxe.lang.Runtime.toString(res2.@params[0]);
                                return global::model.Result.Error(msg2);
                            }
                            
                            
                            case 1:
                            {
                                global::model.entity.ModelEntity p = ((global::model.entity.ModelEntity) (res2.@params[0]) );
                                player = p;
                                break;
                            }
                            
                        }
                        
                        // Campaign length depends on the faction and on the campaign type derived
                        // from the mission difficulty.
                        global::model.SoloCampaignType campaignType = global::model.component.poi.SoloPOIComponent.getCampaignTypeFromDifficulty(this.m_missionCom.difficulty);
                        int campaignLength = this.m_soloCom.getCampaignLength(this.m_faction, campaignType);
                        // With a campaign length of 7, day 7 or any later day counts as the last
                        // day and day 6 does not.
                        if (((int) (this.m_missionCom.day) ) >= ((int) (campaignLength) )) {
                            isLastDay = true;
                        }
                        
                    }
                    
                    // On the last campaign day the postcard rewards popup is shown instead of
                    // calling onClose; popups are cleared first so this modal is the only one
                    // open.
                    if (((bool) (isLastDay) )) {
                        global::model.SoloCampaignType campaignType1 = global::model.component.poi.SoloPOIComponent.getCampaignTypeFromDifficulty(this.m_missionCom.difficulty);
                        int campaignLength1 = this.m_soloCom.getCampaignLength(this.m_faction, campaignType1);
                        // The day entry is read at the index equal to the campaign length, and its
                        // rewards fill the postcard popup.
                        global::model.component.poi.SoloCampaignDayEntry dayEntry = this.m_soloCom.getCampaignDayEntry(this.m_faction, campaignType1, campaignLength1);
                        global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
                        if (global::ngui.PopupManager.s_instance == null) {
                            global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                        }
                        
                        popupManager = global::ngui.PopupManager.s_instance;
                        popupManager.clear();
                        // The popup's callback captures this screen; the modal's close handler is
                        // ErrorGameMode.onResult.
                        global::ngui.poi.PostcardRewards popup = new global::ngui.poi.PostcardRewards(this.m_faction, this.m_soloCom.entity, dayEntry.rewards, ((global::haxe.lang.Function) (new global::ngui.MissionRewards_onContinue_243__Fun(_gthis)) ));
                        global::haxe.lang.Function onClosePopup = new global::haxe.lang.Closure(typeof( global::controller.gamemode.ErrorGameMode ), "onResult", 1748066140);
                        global::ngui.PopupManager popupManager1 = default(global::ngui.PopupManager);
                        if (global::ngui.PopupManager.s_instance == null) {
                            global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                        }
                        
                        popupManager1 = global::ngui.PopupManager.s_instance;
                        popupManager1.showModal(popup, default(global::haxe.lang.Null<bool>), onClosePopup);
                    }
                    else {
                        // Reached by non-campaign missions and by campaign days that are not the
                        // last. A non-campaign mission returns to its location; a campaign day
                        // opens the solo POI, animated only when the status index is 1.
                        global::controller.gamemode.MetagameAction action = null;
                        if (!(isDayMission)) {
                            action = global::controller.gamemode.MetagameAction.Default(this.m_missionCom.locationIID);
                        }
                        else {
                            global::model.system.CompletionStatus status1 = this.m_status;
                            int statusIndex1 = status1.index;
                            if (((int) (statusIndex1) ) == 1) {
                                action = global::controller.gamemode.MetagameAction.OpenSoloPOIAndAnimate;
                            }
                            else {
                                action = global::controller.gamemode.MetagameAction.OpenSoloPOI;
                            }
                            
                        }
                        
                        // Passing null quests and rng makes onClose take the completed quests from
                        // the current results mode.
                        global::model.Result res3 = this.onClose(null, action, null);
                        switch (res3.index) {
                            case 0:
                            {
                                string msg3 = global::haxe.lang.Runtime.toString(res3.@params[0]);
                                return global::model.Result.Error(msg3);
                            }
                            
                            
                            case 1:
                            {
                                object a1 = res3.@params[0];
                                break;
                            }
                            
                        }
                        
                    }
                    
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Shows completed daily quest rewards one quest per call before returning to the map. With
        /// null completedQuests it takes them from the current ResultsGameMode, if one exists, and
        /// seeds a new RNG from the mission's questSeed; when the caller passes quests, the
        /// caller's rng is kept. An empty or missing list goes straight to returnToMap.
        /// </summary>
        public virtual global::model.Result onClose(global::haxe.root.Array<object> completedQuests, global::controller.gamemode.MetagameAction metagameAction, global::utils.RNG rng) {
            global::ngui.MissionRewards _gthis = this;
            if (completedQuests == null) {
                global::System.Type t = typeof( global::controller.gamemode.ResultsGameMode );
                global::controller.gamemode.GameModeController gameModeController = null;
                if (global::controller.gamemode.GameModeController.s_instance == null) {
                    global::controller.gamemode.GameModeController.s_instance = new global::controller.gamemode.GameModeController();
                }
                
                gameModeController = global::controller.gamemode.GameModeController.s_instance;
                // No current ResultsGameMode leaves completedQuests null and rng unchanged, so
                // control falls through to returnToMap.
                object t1 = gameModeController.getCurrentModeOfType<object>(t);
                global::controller.gamemode.ResultsGameMode resultsMode = ((global::controller.gamemode.ResultsGameMode) (t1) );
                if (resultsMode != null) {
                    completedQuests = resultsMode.completedQuests;
                    rng = new global::utils.RNG(this.m_missionCom.questSeed);
                }
                
            }
            
            if (((bool) (((completedQuests != null) && ((bool) (((completedQuests.length) > 0 )) )) )) && ((bool) (((completedQuests.length) > 0 )) )) {
                // Only the first quest is handled here; the popup callback receives the rng, the
                // action and the list with this quest already removed.
                global::model.component.player.ActiveDailyQuest completedQuest = ((global::model.component.player.ActiveDailyQuest) (completedQuests[0]) );
                global::model.component.dailyquest.DailyQuestComponent template = default(global::model.component.dailyquest.DailyQuestComponent);
                // The quest's templateID names the singleton DailyQuestComponent holding its
                // reward table; a failed lookup returns an error before any popup is shown.
                global::model.Result res = global::model.entity.ModelEntity.getSingletonComponent<object>(completedQuest.templateID, null, typeof( global::model.component.dailyquest.DailyQuestComponent ));
                switch (res.index) {
                    case 0:
                    {
                        string msg = global::haxe.lang.Runtime.toString(res.@params[0]);
                        return global::model.Result.Error(msg);
                    }
                    
                    
                    case 1:
                    {
                        global::model.component.dailyquest.DailyQuestComponent template1 = ((global::model.component.dailyquest.DailyQuestComponent) (res.@params[0]) );
                        template = template1;
                        break;
                    }
                    
                }
                
                global::model.system.RewardsReturn rewards = null;
                global::model.system.TreasureSystem treasureSystem = null;
                if (global::model.system.TreasureSystem.m_instance == null) {
                    global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
                }
                
                treasureSystem = global::model.system.TreasureSystem.m_instance;
                // Rewards are drawn from the template's rewards with rng, the same RNG object that
                // is handed on to the popup callback rather than reseeded.
                global::model.Result res1 = treasureSystem.generate(template.rewards, default(global::haxe.lang.Null<double>), rng);
                switch (res1.index) {
                    case 0:
                    {
                        string msg1 = global::haxe.lang.Runtime.toString(res1.@params[0]);
                        return global::model.Result.Error(msg1);
                    }
                    
                    
                    case 1:
                    {
                        global::model.system.RewardsReturn rewards1 = ((global::model.system.RewardsReturn) (res1.@params[0]) );
                        rewards = rewards1;
                        break;
                    }
                    
                }
                
                // The quest is removed before the popup is shown, so the callback's list no longer
                // contains it.
                completedQuests.remove(completedQuest);
                global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
                if (global::ngui.PopupManager.s_instance == null) {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                popupManager = global::ngui.PopupManager.s_instance;
                popupManager.clear();
                // startingQuestState is read by the quest's templateID, and .@value expects an
                // entry for that quest to exist.
                global::ngui.quest.QuestRewards popup = new global::ngui.quest.QuestRewards(completedQuest, this.m_missionCom.startingQuestState.@get(completedQuest.templateID).@value, rewards, ((global::haxe.lang.Function) (new global::ngui.MissionRewards_onClose_280__Fun(rng, metagameAction, completedQuests, _gthis)) ));
                global::haxe.lang.Function onClosePopup = new global::haxe.lang.Closure(typeof( global::controller.gamemode.ErrorGameMode ), "onResult", 1748066140);
                global::ngui.PopupManager popupManager1 = default(global::ngui.PopupManager);
                if (global::ngui.PopupManager.s_instance == null) {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                popupManager1 = global::ngui.PopupManager.s_instance;
                popupManager1.showModal(popup, default(global::haxe.lang.Null<bool>), onClosePopup);
            }
            else {
                // No quests to show, so the metagame action goes straight to returnToMap.
                this.returnToMap(metagameAction);
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Picks one of three ways back. A mission that was not autoresolved goes to the metagame
        /// with a transition and a postcard interstitial. An autoresolved mission whose player flag
        /// is unset first shows a blocking tooltip that explains autoresolve. Any other
        /// autoresolved mission calls finishAutoresolve at once. Always returns Nothing.Success
        /// unless loading the blocker or adding the tooltip fails.
        /// </summary>
        public virtual global::model.Result returnToMap(global::controller.gamemode.MetagameAction metagameAction) {
            global::ngui.MissionRewards _gthis = this;
            if (!(this.m_autoresolve)) {
                // The switch to the metagame is started first and a WorldLoad request is
                // dispatched right after it; errors from gotoMetagame go to
                // ErrorGameMode.onResult.
                global::controller.gamemode.RootGameMode.gotoMetagame(metagameAction, true, ((global::controller.gamemode.InterstitialType) (global::controller.gamemode.InterstitialType.PostcardInterstitial(this.m_faction, null, null)) ), new global::haxe.lang.Closure(typeof( global::controller.gamemode.ErrorGameMode ), "onResult", 1748066140));
                global::model.network.ServerDispatcher serverDispatcher = null;
                if (global::model.network.ServerDispatcher.m_instance == null) {
                    global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
                }
                
                serverDispatcher = global::model.network.ServerDispatcher.m_instance;
                serverDispatcher.dispatch(global::model.network.ServerRequest.WorldLoad, default(global::haxe.lang.Null<bool>));
            }
            else {
                if (((bool) (this.m_autoresolve) )) {
                    // The explanation is shown only while AUTORESOLVE_STAMINA is unset; with the
                    // flag set the tooltip is skipped.
                    if (!(this.m_tutorialFlag)) {
                        global::UnityEngine.GameObject prefab = default(global::UnityEngine.GameObject);
                        // The input blocker must already be loaded in the root domain;
                        // getLoadedResource returns an error instead of loading it, and that error
                        // is returned.
                        global::model.Result res = global::utils.ResourceDomain.root.getLoadedResource<object>("res:UI/input_blocker", typeof( global::UnityEngine.GameObject ));
                        switch (res.index) {
                            case 0:
                            {
                                string msg = global::haxe.lang.Runtime.toString(res.@params[0]);
                                return global::model.Result.Error(msg);
                            }
                            
                            
                            case 1:
                            {
                                global::UnityEngine.GameObject prefab1 = ((global::UnityEngine.GameObject) (res.@params[0]) );
                                prefab = prefab1;
                                break;
                            }
                            
                        }
                        
                        // The blocker is added under this screen and brought forward so it sits in
                        // front of the screen's other widgets while the tooltip is open.
                        global::UnityEngine.GameObject inputBlocker = global::NGUITools.AddChild(this.gameObject, prefab);
                        global::NGUITools.BringForward(inputBlocker);
                        int key = 0;
                        global::model.component.locale.LocaleComponent template = default(global::model.component.locale.LocaleComponent);
                        if (Locale.m_template == null) {
                            global::model.Result res1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof( global::model.component.locale.LocaleComponent ));
                            switch (res1.index) {
                                case 0:
                                {
                                    string msg1 = global::haxe.lang.Runtime.toString(res1.@params[0]);
                                    break;
                                }
                                
                                
                                case 1:
                                {
                                    global::model.component.locale.LocaleComponent template1 = ((global::model.component.locale.LocaleComponent) (res1.@params[0]) );
                                    Locale.m_template = template1;
                                    break;
                                }
                                
                            }
                            
                        }
                        
                        template = Locale.m_template;
                        key = template.manage_team_ftue_autoresolve_explanation;
                        // The tooltip's callback captures the action, the blocker and this screen;
                        // an error adding the tooltip is returned.
                        global::model.Result res2 = global::ngui.UIUtils.addTalkingHeadTooltip(this.gameObject, key, global::model.TooltipArrowPosition.Center, this.m_faction, null, ((global::haxe.lang.Function) (new global::ngui.MissionRewards_returnToMap_298__Fun(metagameAction, inputBlocker, _gthis)) ));
                        switch (res2.index) {
                            case 0:
                            {
                                string msg2 = global::haxe.lang.Runtime.toString(res2.@params[0]);
                                return global::model.Result.Error(msg2);
                            }
                            
                            
                            case 1:
                            {
                                global::UnityEngine.GameObject a = ((global::UnityEngine.GameObject) (res2.@params[0]) );
                                break;
                            }
                            
                        }
                        
                    }
                    else {
                        this.finishAutoresolve(metagameAction);
                    }
                    
                }
                else {
                    this.finishAutoresolve(metagameAction);
                }
                
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Leaves an autoresolved mission: clears popups, pops the UI manager's widget hide
        /// semaphore once, hides every metagame HUD, shows the activity indicator, then goes to the
        /// metagame with no transition and no interstitial.
        /// </summary>
        public virtual void finishAutoresolve(global::controller.gamemode.MetagameAction metagameAction) {
            global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
            if (global::ngui.PopupManager.s_instance == null) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            popupManager = global::ngui.PopupManager.s_instance;
            popupManager.clear();
            global::ui.UIManager uiManager = default(global::ui.UIManager);
            if (global::ui.UIManager.s_instance == null) {
                global::ui.UIManager.s_instance = new global::ui.UIManager();
            }
            
            uiManager = global::ui.UIManager.s_instance;
            uiManager.widgetHideSemaphore.pop();
            global::ngui.MetagameHUD.hideAll();
            global::ui.ActivityIndicator.show();
            global::controller.gamemode.MetagameAction action = metagameAction;
            bool transition = false;
            global::ngui.MissionRewards_finishAutoresolve_318__Fun f;
            // The completion callback is one shared instance cached in __hx_current and created on
            // first use, so every call passes the same callback object.
            if (global::ngui.MissionRewards_finishAutoresolve_318__Fun.__hx_current != null) {
                f = global::ngui.MissionRewards_finishAutoresolve_318__Fun.__hx_current;
            }
            else {
                global::ngui.MissionRewards_finishAutoresolve_318__Fun f1 = new global::ngui.MissionRewards_finishAutoresolve_318__Fun();
                global::ngui.MissionRewards_finishAutoresolve_318__Fun.__hx_current = f1;
                f = global::ngui.MissionRewards_finishAutoresolve_318__Fun.__hx_current;
            }
            
            // transition is false and the interstitial is left at its default value.
            global::controller.gamemode.RootGameMode.gotoMetagame(action, transition, default(global::controller.gamemode.InterstitialType), ((global::haxe.lang.Function) (f) ));
        }
        
        /// <summary>
        /// Returns true when m_cards is null or empty, or when every enabled card is flipped;
        /// disabled cards never count. It stops at the first enabled unflipped card and returns
        /// false. Example: flipped, unflipped-disabled, unflipped-enabled gives false, while
        /// flipped and unflipped-disabled gives true.
        /// </summary>
        public virtual bool checkFlippedAllCards() {
            bool result = true;
            if (this.m_cards != null) {
                {
                    int cardIndex = 0;
                    global::haxe.root.Array<object> cards = this.m_cards;
                    while (((int) (cardIndex) ) < cards.length) {
                        global::ngui.RewardCard card = ((global::ngui.RewardCard) (cards[((int) (cardIndex) )]) );
                            ++cardIndex;
                        if (!(card.flipped)) {
                            if (card.isEnabled()) {
                                // card.flipped is false at this point, so result becomes false and
                                // the loop stops.
                                result = card.flipped;
                                break;
                            }
                            
                        }
                        
                    }
                    
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Forwards the frame's delta time to every card in tier order; it reads m_cards without a
        /// null check, so it needs onLoaded to have reached the reward loop.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            {
                int cardIndex = 0;
                global::haxe.root.Array<object> cards = this.m_cards;
                while (((int) (cardIndex) ) < cards.length) {
                    global::ngui.RewardCard value = ((global::ngui.RewardCard) (cards[((int) (cardIndex) )]) );
                        ++cardIndex;
                    value.onUpdate(deltaTime);
                }
                
            }
        }
        
        /// <summary>
        /// Disposes the domain created in the constructor and clears the field before the base UI
        /// teardown runs.
        /// </summary>
        public override void onDestroy() {
            this.m_domain.dispose();
            this.m_domain = null;
            base.onDestroy();
        }
        
        /// <summary>
        /// Numeric reflective setter; only m_objectiveScore is handled here, and the int cast
        /// truncates toward zero, so 12.9 becomes 12. Other hashes go to the base UI.
        /// </summary>
        public override double __hx_setField_f(string _hx_field, int _hx_hash, double _hx_value, bool handleProperties) {
            switch (_hx_hash) {
                case (int) 1200914667: {
                    this.m_objectiveScore = ((int) (_hx_value) );
                    return _hx_value;
                }
                
                
                default: {
                    return base.__hx_setField_f(_hx_field, _hx_hash, _hx_value, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Sets a field by its name hash for reflective access. Booleans and ints are converted
        /// with haxe Runtime, arrays are cast with Array.__hx_cast, and unknown hashes are passed
        /// to the base UI.
        /// </summary>
        public override object __hx_setField(string _hx_field, int _hx_hash, object _hx_value, bool handleProperties) {
            switch (_hx_hash) {
                case (int) 1011548348: {
                    this.m_tutorialFlag = global::haxe.lang.Runtime.toBool(_hx_value);
                    return _hx_value;
                }
                
                
                case (int) 141096547: {
                    this.m_anim = ((global::ngui.UIAnimation) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 418491723: {
                    this.m_autoresolve = global::haxe.lang.Runtime.toBool(_hx_value);
                    return _hx_value;
                }
                
                
                case (int) 434419772: {
                    this.m_inFTUE1 = global::haxe.lang.Runtime.toBool(_hx_value);
                    return _hx_value;
                }
                
                
                case (int) 1224954453: {
                    this.m_inFTUE = global::haxe.lang.Runtime.toBool(_hx_value);
                    return _hx_value;
                }
                
                
                case (int) 1907019793: {
                    this.m_cards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_hx_value) ))) );
                    return _hx_value;
                }
                
                
                case (int) 1646938251: {
                    this.m_continueButton = ((global::ngui.Button) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 1376803628: {
                    this.m_worldLocationCom = ((global::model.component.world.WorldLocationComponent) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 1987205654: {
                    this.m_domain = ((global::utils.ResourceDomain) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 1021739893: {
                    this.m_rewardGroups = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (_hx_value) ))) );
                    return _hx_value;
                }
                
                
                case (int) 320602704: {
                    this.m_soloCom = ((global::model.component.poi.SoloPOIComponent) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 30268792: {
                    this.m_poi = ((global::model.entity.ModelEntity) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 1131292967: {
                    this.m_missionCom = ((global::model.component.mission.MissionComponent) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 1324191748: {
                    this.m_status = ((global::model.system.CompletionStatus) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 1200914667: {
                    this.m_objectiveScore = global::haxe.lang.Runtime.toInt(_hx_value);
                    return _hx_value;
                }
                
                
                case (int) 240983475: {
                    this.m_scores = ((global::model.component.mission.MissionScore) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 1040633658: {
                    this.m_mission = ((global::model.entity.ModelEntity) (_hx_value) );
                    return _hx_value;
                }
                
                
                case (int) 844471178: {
                    // m_faction arrives as a number and is converted to the enum through int,
                    // matching how __hx_create reads the faction.
                    this.m_faction = ((global::model.Faction) (((int) (global::haxe.lang.Runtime.toInt(_hx_value)) )) );
                    return _hx_value;
                }
                
                
                default: {
                    return base.__hx_setField(_hx_field, _hx_hash, _hx_value, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Reflective getter by name hash: method names return a new Closure bound to this instance
        /// with the same name and hash, field names return the current value, and anything else
        /// goes to the base UI.
        /// </summary>
        public override object __hx_getField(string _hx_field, int _hx_hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (_hx_hash) {
                case (int) 2025283365: {
                    return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
                }
                
                
                case (int) 941375108: {
                    return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
                }
                
                
                case (int) 2077793193: {
                    return new global::haxe.lang.Closure(this, "onAnimComplete", 2077793193);
                }
                
                
                case (int) 41431420: {
                    return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
                }
                
                
                case (int) 260027558: {
                    return new global::haxe.lang.Closure(this, "onContinue", 260027558);
                }
                
                
                case (int) 1587590681: {
                    return new global::haxe.lang.Closure(this, "onClose", 1587590681);
                }
                
                
                case (int) 552700177: {
                    return new global::haxe.lang.Closure(this, "returnToMap", 552700177);
                }
                
                
                case (int) 746484170: {
                    return new global::haxe.lang.Closure(this, "finishAutoresolve", 746484170);
                }
                
                
                case (int) 1130857020: {
                    return new global::haxe.lang.Closure(this, "checkFlippedAllCards", 1130857020);
                }
                
                
                case (int) 1722973320: {
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                
                case (int) 2083579291: {
                    return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
                }
                
                
                case (int) 1011548348: {
                    return this.m_tutorialFlag;
                }
                
                
                case (int) 141096547: {
                    return this.m_anim;
                }
                
                
                case (int) 418491723: {
                    return this.m_autoresolve;
                }
                
                
                case (int) 434419772: {
                    return this.m_inFTUE1;
                }
                
                
                case (int) 1224954453: {
                    return this.m_inFTUE;
                }
                
                
                case (int) 1907019793: {
                    return this.m_cards;
                }
                
                
                case (int) 1646938251: {
                    return this.m_continueButton;
                }
                
                
                case (int) 1376803628: {
                    return this.m_worldLocationCom;
                }
                
                
                case (int) 1987205654: {
                    return this.m_domain;
                }
                
                
                case (int) 1021739893: {
                    return this.m_rewardGroups;
                }
                
                
                case (int) 320602704: {
                    return this.m_soloCom;
                }
                
                
                case (int) 30268792: {
                    return this.m_poi;
                }
                
                
                case (int) 1131292967: {
                    return this.m_missionCom;
                }
                
                
                case (int) 1324191748: {
                    return this.m_status;
                }
                
                
                case (int) 1200914667: {
                    return this.m_objectiveScore;
                }
                
                
                case (int) 240983475: {
                    return this.m_scores;
                }
                
                
                case (int) 1040633658: {
                    return this.m_mission;
                }
                
                
                case (int) 844471178: {
                    return this.m_faction;
                }
                
                
                default: {
                    return base.__hx_getField(_hx_field, _hx_hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Numeric reflective getter; only m_objectiveScore is exposed as a double here.
        /// </summary>
        public override double __hx_getField_f(string _hx_field, int _hx_hash, bool throwErrors, bool handleProperties) {
            switch (_hx_hash) {
                case (int) 1200914667: {
                    return ((double) (this.m_objectiveScore) );
                }
                
                
                default: {
                    return base.__hx_getField_f(_hx_field, _hx_hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Calls a method by hash with arguments taken from dynargs in parameter order. Methods
        /// without a result break and return null, methods with a Result return it, and
        /// getPrefabName, onLoaded, onClickOutside, onUpdate and onDestroy go through
        /// Runtime.slowCallField.
        /// </summary>
        public override object __hx_invokeField(string _hx_field, int _hx_hash, global::haxe.root.Array dynargs) {
            switch (_hx_hash) {
                case (int) 746484170: {
                    this.finishAutoresolve(((global::controller.gamemode.MetagameAction) (dynargs[0]) ));
                    break;
                }
                
                
                case (int) 2077793193: {
                    this.onAnimComplete(((global::haxe.lang.Function) (dynargs[0]) ));
                    break;
                }
                
                
                case (int) 260027558: {
                    return this.onContinue();
                }
                
                
                case (int) 1587590681: {
                    return this.onClose(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[0]) ))) ), ((global::controller.gamemode.MetagameAction) (dynargs[1]) ), ((global::utils.RNG) (dynargs[2]) ));
                }
                
                
                case (int) 552700177: {
                    return this.returnToMap(((global::controller.gamemode.MetagameAction) (dynargs[0]) ));
                }
                
                
                case (int) 1130857020: {
                    return this.checkFlippedAllCards();
                }
                
                
                case (int) 2025283365:
                case (int) 941375108:
                case (int) 41431420:
                case (int) 1722973320:
                case (int) 2083579291: {
                    return global::haxe.lang.Runtime.slowCallField(this, _hx_field, dynargs);
                }
                
                
                default: {
                    return base.__hx_invokeField(_hx_field, _hx_hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        /// <summary>
        /// Adds this class's field names to baseArr, then lets the base UI add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_tutorialFlag");
            baseArr.push("m_anim");
            baseArr.push("m_autoresolve");
            baseArr.push("m_inFTUE1");
            baseArr.push("m_inFTUE");
            baseArr.push("m_cards");
            baseArr.push("m_continueButton");
            baseArr.push("m_worldLocationCom");
            baseArr.push("m_domain");
            baseArr.push("m_rewardGroups");
            baseArr.push("m_soloCom");
            baseArr.push("m_poi");
            baseArr.push("m_missionCom");
            baseArr.push("m_status");
            baseArr.push("m_objectiveScore");
            baseArr.push("m_scores");
            baseArr.push("m_mission");
            baseArr.push("m_faction");
            base.__hx_getFields(baseArr);
        }
        
    }
}
