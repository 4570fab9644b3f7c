/*
 * Shows a reward popup after a daily quest makes progress. It loads a layout, fills a quest panel,
 * animates the quest's progress bar, then reveals unit reward cards and closes through a callback.
 * Loading is a chain of callbacks. QuestRewards.onLoaded hands off to
 * QuestRewards_onLoaded_75__Fun, which gets the player's faction and loads reward atlases into
 * QuestRewards_onLoaded_78__Fun. That link builds the panel and the card rewards, and
 * QuestRewards_onLoaded_118__Fun then plays a sound and reports success. Each link stores what it
 * finds in fields of the QuestRewards instance, which onUpdate's state machine later reads, and
 * both classes expose their fields and methods by hash through the __hx_ overrides.
 */
namespace ngui.quest {
    using System;

    /// <summary>
    /// Binds the widgets of one main-quest panel under a given GameObject and fills them from an
    /// active quest. It holds only widget references and keeps no quest state after setData
    /// returns.
    /// </summary>
    public class QuestMainEntry : haxe.lang.HxObject, continuation.Async {
        public UISlider progressBar;
        public UILabel progressField;
        public UILabel m_objectiveField;
        public UnityEngine.GameObject m_reward;
        /// <summary>
        /// Atlas list passed unchanged to MissionMapNode.createForSoloMission when setData builds
        /// the reward icon.
        /// </summary>
        public global::haxe.root.Array<object> m_rewardsAtlases;
        /// <summary>
        /// Background texture that setData tints with the first reward's rarity color.
        /// </summary>
        public UITexture m_bg;
        /// <summary>
        /// Skip-constructor used by __hx_createEmpty; every field stays null until it is set
        /// through __hx_setField or the static constructor body.
        /// </summary>
        public QuestMainEntry(haxe.lang.EmptyObject empty) {
        }
        public QuestMainEntry(UnityEngine.GameObject gameObject, global::haxe.root.Array<object> rewardAtlases) {
            ngui.quest.QuestMainEntry.__hx_ctor_ngui_quest_QuestMainEntry(this, gameObject, rewardAtlases);
        }
        /// <summary>
        /// Finds each child by name under gameObject and caches it. setData later writes to these
        /// references without looking them up again, so it assumes these lookups found their
        /// children.
        /// </summary>
        public static void __hx_ctor_ngui_quest_QuestMainEntry(ngui.quest.QuestMainEntry __temp_me1188, UnityEngine.GameObject gameObject, global::haxe.root.Array<object> rewardAtlases) {
            __temp_me1188.m_objectiveField = ((UILabel) (utils.UnityUtils.findComponent<object>(gameObject, "objectiveField", typeof(UILabel))) );
            __temp_me1188.progressBar = ((UISlider) (utils.UnityUtils.findComponent<object>(gameObject, "progress", typeof(UISlider))) );
            __temp_me1188.progressField = ((UILabel) (utils.UnityUtils.findComponent<object>(gameObject, "questProgressField", typeof(UILabel))) );
            // Kept as a GameObject rather than a component because setData builds the reward icon
            // inside it and then searches its children.
            __temp_me1188.m_reward = utils.UnityUtils.findGameObject(gameObject, "reward");
            __temp_me1188.m_rewardsAtlases = rewardAtlases;
            __temp_me1188.m_bg = ((UITexture) (utils.UnityUtils.findComponent<object>(gameObject, "bg", typeof(UITexture))) );
        }
        public static object __hx_createEmpty() {
            return new ngui.quest.QuestMainEntry(haxe.lang.EmptyObject.EMPTY);
        }
        /// <summary>
        /// Builds an instance from a positional argument array: slot 0 is the GameObject and slot 1
        /// is the atlas array, cast to Array&lt;object&gt;.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new ngui.quest.QuestMainEntry(((UnityEngine.GameObject) (arr[0]) ), ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) )))) ) ));
        }
        /// <summary>
        /// Fills the panel from quest and currentProgress and returns the first error it meets.
        /// Widgets changed by earlier steps stay changed when a later step fails. The quest
        /// template, found by templateID, supplies the description, goalCount and rewards.
        /// </summary>
        public virtual model.Result setData(model.component.player.ActiveDailyQuest quest, int currentProgress) {
            model.component.dailyquest.DailyQuestComponent goal = default(model.component.dailyquest.DailyQuestComponent);
            // Result from the template lookup: index 0 carries an error message that is returned
            // at once, and index 1 carries the DailyQuestComponent.
            model.Result __temp_resultHelper32 = model.entity.ModelEntity.getSingletonComponent<object>(quest.templateID, default(haxe.lang.Null<object>), typeof(model.component.dailyquest.DailyQuestComponent));
            switch (__temp_resultHelper32.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_resultHelper32.@params[0]);
                    return model.Result.Error(((string) (err) ));
                }
                case 1:
                {
                    model.component.dailyquest.DailyQuestComponent _g = ((model.component.dailyquest.DailyQuestComponent) (__temp_resultHelper32.@params[0]) );
                    goal = _g;
                    break;
                }
            }
            this.m_objectiveField.text = utils.LocaleUtils.translate(goal.description, null);
            // Shows progress as "current/goal"; for example, currentProgress 3 and goalCount 5
            // give "3/5".
            this.progressField.text = ((string) (((string) (((string) (((string) (((string) (string.Empty) ) + haxe.lang.Runtime.toString(((object) (currentProgress) )))) ) + "/")) ) + haxe.lang.Runtime.toString(((object) (goal.goalCount) ))));
            // Fill fraction in double arithmetic: 3 of 5 gives 0.6. A goalCount of 0 gives
            // infinity, or NaN for 0/0, instead of throwing, and nothing here clamps the value.
            double progressPercentage = ((double) ((((double) (currentProgress) ) / ((double) (goal.goalCount) ))) );
            ngui.UIUtils.setSliderValue(this.progressBar, ((float) (progressPercentage) ));
            // Builds the reward icon inside m_reward from the goal's rewards. The node it returns
            // is only checked for an error and then dropped.
            model.Result __temp_resultHelper33 = ngui.poi.MissionMapNode.createForSoloMission(this.m_reward, 0, 0, goal.rewards, this.m_rewardsAtlases, null, new haxe.lang.Null<bool>(true, true));
            switch (__temp_resultHelper33.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_resultHelper33.@params[0]);
                    return model.Result.Error(((string) (err) ));
                }
                case 1:
                {
                    ngui.poi.MissionMapNode _ = ((ngui.poi.MissionMapNode) (__temp_resultHelper33.@params[0]) );
                    break;
                }
            }
            // The reward icon is for display only. Its rarity effect and pressed highlight are
            // hidden, and its BoxCollider is switched off so it takes no clicks. These lookups run
            // after createForSoloMission has filled m_reward.
            UnityEngine.GameObject rewardGameObject = utils.UnityUtils.findGameObject(this.m_reward, "rewardGroup");
            utils.UnityUtils.findGameObject(rewardGameObject, "fx_cardRarity").SetActive(false);
            utils.UnityUtils.findGameObject(rewardGameObject, "selected_pressed").SetActive(false);
            ((UnityEngine.Collider) (((UnityEngine.BoxCollider) (hugs.GameObjectMethods.getTypedComponent<object>(rewardGameObject, typeof(UnityEngine.BoxCollider))) )) ).enabled = false;
            global::haxe.root.Array<object> rewards = default(global::haxe.root.Array<object>);
            model.system.TreasureSystem __temp_treasureSystem289 = default(model.system.TreasureSystem);
            // TreasureSystem is created on first use and then reused as a shared instance.
            if (model.system.TreasureSystem.m_instance == null) {
                model.system.TreasureSystem.m_instance = new model.system.TreasureSystem();
            }
            __temp_treasureSystem289 = model.system.TreasureSystem.m_instance;
            // Turns the goal's rewards into display entries; only the first entry's rarity is used
            // below.
            model.Result __temp_resultHelper34 = __temp_treasureSystem289.getRewardDisplayData(goal.rewards);
            switch (__temp_resultHelper34.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_resultHelper34.@params[0]);
                    return model.Result.Error(((string) (err) ));
                }
                case 1:
                {
                    global::haxe.root.Array<object> _1 = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_resultHelper34.@params[0]) )))) ) );
                    rewards = _1;
                    break;
                }
            }
            // With no display entries the background keeps its current color. Otherwise the first
            // entry's dynamic rarity field is read, converted to int and mapped to a color.
            if (rewards.length > 0) {
                object reward = ((object) (rewards[((int) (0) )]) );
                this.m_bg.color = utils.UnitUtils.getRarityColor(((int) (haxe.lang.Runtime.getField_f(((object) (reward) ), "rarity", 976735275, true)) ));
            }
            return model.Nothing.Success;
        }
        /// <summary>
        /// Dynamic field write keyed by the precomputed hash. Each case casts value to the field's
        /// type and returns it, and an unknown hash goes to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 1213509015:
            {
                this.m_bg = ((UITexture) (value) );
                return value;
            }
            case 1283041159:
            {
                // Goes through Array.__hx_cast so an untyped array can be stored in the typed
                // field.
                this.m_rewardsAtlases = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) )))) ) );
                return value;
            }
            case 1410057281:
            {
                this.m_reward = ((UnityEngine.GameObject) (value) );
                return value;
            }
            case 1330553427:
            {
                this.m_objectiveField = ((UILabel) (value) );
                return value;
            }
            case 1194596813:
            {
                this.progressField = ((UILabel) (value) );
                return value;
            }
            case 1716894758:
            {
                this.progressBar = ((UISlider) (value) );
                return value;
            }
            default:
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
            }
        }
        /// <summary>
        /// Dynamic field read by hash. The setData hash returns a new Closure bound to this
        /// instance instead of a field value.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 132617964:
            {
                return new haxe.lang.Closure(this, "setData", 132617964);
            }
            case 1213509015:
            {
                return this.m_bg;
            }
            case 1283041159:
            {
                return this.m_rewardsAtlases;
            }
            case 1410057281:
            {
                return this.m_reward;
            }
            case 1330553427:
            {
                return this.m_objectiveField;
            }
            case 1194596813:
            {
                return this.progressField;
            }
            case 1716894758:
            {
                return this.progressBar;
            }
            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
            }
        }
        /// <summary>
        /// Only setData is dispatched here. dynargs[0] is cast to the quest and dynargs[1] goes
        /// through Runtime.toInt before the call, and every other hash goes to the base.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            {
                int __temp_hash458 = hash;
                if (__temp_hash458 == 132617964) {
                    return this.setData(((model.component.player.ActiveDailyQuest) (dynargs[0]) ), ((int) (haxe.lang.Runtime.toInt(dynargs[((int) (1) )])) ));
                }
            }
            return base.__hx_invokeField(@field, hash, dynargs);
        }
        /// <summary>
        /// Adds the six field names for reflection, then lets the base class add its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_bg");
            baseArr.push("m_rewardsAtlases");
            baseArr.push("m_reward");
            baseArr.push("m_objectiveField");
            baseArr.push("progressField");
            baseArr.push("progressBar");
            base.__hx_getFields(baseArr);
        }
    }
}

namespace ngui.quest {
    using System;

    /// <summary>
    /// Popup that animates a quest's progress and then reveals the RewardUnitCards for m_rewards,
    /// staying open until the player accepts. m_currentState moves forward through
    /// AnimatingProgress, WaitingForProgressBar, PlayingCompleteAnimation and ShowingRewards.
    /// onUpdate and the progress bar's completion callback drive those steps.
    /// </summary>
    public sealed class QuestRewards : ngui.UI {
        public Button m_acceptButton;
        /// <summary>
        /// Resource domain created for each popup and used for the reward cards; onDestroy disposes
        /// it and clears the field.
        /// </summary>
        public utils.ResourceDomain m_cardDomain;
        public ngui.reward.RewardUnitCards m_cardRewards;
        /// <summary>
        /// The quest being shown; its templateID selects the template, and the lowest bit of its
        /// flags selects the panel type.
        /// </summary>
        public model.component.player.ActiveDailyQuest m_quest;
        public model.component.dailyquest.DailyQuestComponent m_questComponent;
        /// <summary>
        /// Rewards handed to m_cardRewards.start when the completion animation begins.
        /// </summary>
        public model.system.RewardsReturn m_rewards;
        /// <summary>
        /// Optional callback that onAccept runs when the player closes the popup. It must return a
        /// Result, and an error from it is passed back to the caller.
        /// </summary>
        public haxe.lang.Function m_closeCallback;
        /// <summary>
        /// Value the progress bar animates from; it is also the progress the quest panel shows
        /// before the animation.
        /// </summary>
        public int m_startingValue;
        /// <summary>
        /// Current step of the onUpdate state machine; the constructor sets it to
        /// AnimatingProgress.
        /// </summary>
        public ngui.quest.QuestRewardsState m_currentState;
        /// <summary>
        /// m_animGroup, m_cardGroup, m_questGroup, m_progressBar and m_progressField stay null
        /// until the load callbacks fill them.
        /// </summary>
        public UnityEngine.GameObject m_animGroup;
        public UnityEngine.GameObject m_cardGroup;
        public UnityEngine.GameObject m_questGroup;
        public UISlider m_progressBar;
        public UILabel m_progressField;
        public QuestRewards(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
        }
        public QuestRewards(model.component.player.ActiveDailyQuest quest, int startingValue, model.system.RewardsReturn rewards, haxe.lang.Function closeCallback) : base(haxe.lang.EmptyObject.EMPTY) {
            ngui.quest.QuestRewards.__hx_ctor_ngui_quest_QuestRewards(this, quest, startingValue, rewards, closeCallback);
        }
        /// <summary>
        /// Runs the base UI setup first, then stores the arguments. Outside clicks are allowed from
        /// the start, but onClickOutside ignores them until the rewards are showing.
        /// </summary>
        public static void __hx_ctor_ngui_quest_QuestRewards(ngui.quest.QuestRewards __temp_me1189, model.component.player.ActiveDailyQuest quest, int startingValue, model.system.RewardsReturn rewards, haxe.lang.Function closeCallback) {
            ngui.UI.__hx_ctor_ngui_UI(__temp_me1189);
            __temp_me1189.m_quest = quest;
            __temp_me1189.m_rewards = rewards;
            __temp_me1189.m_closeCallback = closeCallback;
            // Child of the root resource domain, owned by this popup and passed to the card
            // rewards when they are initialised.
            __temp_me1189.m_cardDomain = utils.ResourceDomain.root.addChild("UnitCard");
            __temp_me1189.m_startingValue = startingValue;
            __temp_me1189.m_currentState = ngui.quest.QuestRewardsState.AnimatingProgress;
            __temp_me1189.setAllowOutsideClicks(true);
        }
        public static object __hx_createEmpty() {
            return new ngui.quest.QuestRewards(haxe.lang.EmptyObject.EMPTY);
        }
        /// <summary>
        /// Positional construction: slot 0 is the quest, slot 1 the starting value (converted with
        /// Runtime.toInt), slot 2 the rewards and slot 3 the close callback.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new ngui.quest.QuestRewards(((model.component.player.ActiveDailyQuest) (arr[0]) ), ((int) (haxe.lang.Runtime.toInt(arr[1])) ), ((model.system.RewardsReturn) (arr[2]) ), ((haxe.lang.Function) (arr[3]) ));
        }
        /// <summary>
        /// Layout resource name handed back to the base UI.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_QuestRewards";
        }
        /// <summary>
        /// Starts the load chain. The base UI loads first and sends its result to
        /// QuestRewards_onLoaded_75__Fun. That callback hands __return down the chain, so each
        /// failure branch, or the final sound step, reports to it.
        /// </summary>
        public override void onLoaded(haxe.lang.Function __return) {
            ngui.quest.QuestRewards _gthis = this;
            base.onLoaded(new QuestRewards_onLoaded_75__Fun(_gthis, __return));
        }
        /// <summary>
        /// Disposes the card resource domain before the base teardown, and clears the field so
        /// nothing uses the disposed domain.
        /// </summary>
        public override void onDestroy() {
            this.m_cardDomain.dispose();
            this.m_cardDomain = default(utils.ResourceDomain);
            base.onDestroy();
        }
        /// <summary>
        /// Advances the popup once per frame. The AnimatingProgress and PlayingCompleteAnimation
        /// branches each do their work once, because they move m_currentState on before leaving.
        /// WaitingForProgressBar does nothing until finishBarAnimation changes the state.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            ngui.quest.QuestRewardsState __temp_stmt530 = this.m_currentState;
            switch (__temp_stmt530) {
                case ngui.quest.QuestRewardsState.AnimatingProgress:
                {
                    // Adds a new AnimatedProgressBar component to the quest group. This step reads
                    // m_questGroup, m_progressBar, m_progressField and m_questComponent, all of
                    // which the load chain sets.
                    haxe.root.AnimatedProgressBar progressBar = ((haxe.root.AnimatedProgressBar) (hugs.GameObjectMethods.addTypedComponent<object>(this.m_questGroup, typeof(haxe.root.AnimatedProgressBar))) );
                    // Animates from m_startingValue toward goalCount (for example from 2 toward 5)
                    // and calls finishBarAnimation through a Closure when it is done.
                    progressBar.play(this.m_progressBar, this.m_progressField, 1, this.m_startingValue, this.m_questComponent.goalCount, this.m_questComponent.goalCount, new haxe.lang.Closure(this, "finishBarAnimation", 1536821156));
                    // Changing state here stops later frames from adding a second component.
                    this.m_currentState = ngui.quest.QuestRewardsState.WaitingForProgressBar;
                    break;
                }
                case ngui.quest.QuestRewardsState.WaitingForProgressBar:
                {
                    break;
                }
                case ngui.quest.QuestRewardsState.PlayingCompleteAnimation:
                {
                    // Plays the completion animation on the reward object in the chosen quest
                    // panel. It then reveals the card group and the accept button, with the label
                    // set for the current flip state.
                    global::ngui.UIAnimation anim = global::ngui.UIAnimation.findAndCreateAnim(this.m_animGroup, "missionNode_completedQuest");
                    anim.play(default(haxe.lang.Null<double>), default(haxe.lang.Closure));
                    this.m_cardGroup.SetActive(true);
                    this.m_acceptButton.setShowing(true);
                    this.updateAcceptButton();
                    // Starts the card reveal with two callbacks: enableClicks, where the accept
                    // and outside-click buttons are enabled, and updateAcceptButton, which keeps
                    // the label in step with flipping.
                    model.Result __temp_resultHelper38 = this.m_cardRewards.start(this.m_rewards, new haxe.lang.Closure(this, "enableClicks", 886876686), new haxe.lang.Closure(this, "updateAcceptButton", 971283139));
                    switch (__temp_resultHelper38.index) {
                        case 0:
                        {
                            string err = haxe.lang.Runtime.toString(__temp_resultHelper38.@params[0]);
                            // A failed start is reported through ErrorGameMode, and the method
                            // returns without moving to ShowingRewards.
                            controller.gamemode.ErrorGameMode.onResult(model.Result.Error(((string) (err) )));
                            return;
                        }
                        case 1:
                        {
                            break;
                        }
                    }
                    this.m_currentState = ngui.quest.QuestRewardsState.ShowingRewards;
                    break;
                }
                case ngui.quest.QuestRewardsState.ShowingRewards:
                {
                    // While the rewards are showing, frame time is forwarded to the card rewards.
                    this.m_cardRewards.onUpdate(deltaTime);
                    break;
                }
            }
        }
        /// <summary>
        /// Completion callback from the progress bar animation, which can arrive after the popup is
        /// gone. It changes state only while the popup is not destroyed and its Unity GameObject
        /// still exists; a destroyed Unity object compares equal to null.
        /// </summary>
        public void finishBarAnimation() {
            if (!((bool) (this.m_destroyed) ) && !(((UnityEngine.Object) (this.gameObject) ) == default(UnityEngine.Object))) {
                this.m_currentState = ngui.quest.QuestRewardsState.PlayingCompleteAnimation;
            }
        }
        /// <summary>
        /// Called by the card rewards. It enables the accept button and the outside-click button,
        /// then refreshes the label.
        /// </summary>
        public void enableClicks() {
            this.m_acceptButton.enable(true);
            this.enableOutsideClickButton(true);
            this.updateAcceptButton();
        }
        /// <summary>
        /// Sets the accept button label from a locale string id. Once every card is flipped it uses
        /// button_continue from the preload locale; before that it uses
        /// mission_results_view_rewards from the main locale. Each locale component is fetched on
        /// first use and cached in Locale's static fields.
        /// </summary>
        public void updateAcceptButton() {
            int locstr = 0;
            if (this.m_cardRewards.isDoneFlipping()) {
                model.component.locale.PreloadLocaleComponent __temp_stmt531 = default(model.component.locale.PreloadLocaleComponent);
                if (Locale.m_preload == null) {
                    model.Result __temp_resultHelper39 = model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(haxe.lang.Null<object>), typeof(model.component.locale.PreloadLocaleComponent));
                    switch (__temp_resultHelper39.index) {
                        case 0:
                        {
                            break;
                        }
                        case 1:
                        {
                            model.component.locale.PreloadLocaleComponent preload = ((model.component.locale.PreloadLocaleComponent) (__temp_resultHelper39.@params[0]) );
                            Locale.m_preload = preload;
                            break;
                        }
                    }
                }
                __temp_stmt531 = Locale.m_preload;
                locstr = ((int) (__temp_stmt531.button_continue) );
            }
            else {
                model.component.locale.LocaleComponent __temp_stmt532 = default(model.component.locale.LocaleComponent);
                if (Locale.m_template == null) {
                    model.Result __temp_resultHelper40 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(model.component.locale.LocaleComponent));
                    switch (__temp_resultHelper40.index) {
                        case 0:
                        {
                            break;
                        }
                        case 1:
                        {
                            model.component.locale.LocaleComponent template = ((model.component.locale.LocaleComponent) (__temp_resultHelper40.@params[0]) );
                            Locale.m_template = template;
                            break;
                        }
                    }
                }
                __temp_stmt532 = Locale.m_template;
                locstr = ((int) (__temp_stmt532.mission_results_view_rewards) );
            }
            // The label is set on every call, even when the flip state has not changed since the
            // last one.
            this.m_acceptButton.setLabel(locstr, null);
        }
        /// <summary>
        /// Accept works in two steps. While cards remain face down it flips them all and keeps the
        /// popup open. Once all are flipped it clears the PopupManager and runs m_closeCallback. An
        /// error from flipAll or from the callback is returned to the caller.
        /// </summary>
        public model.Result onAccept() {
            if (this.m_cardRewards.isDoneFlipping()) {
                ngui.PopupManager __temp_popupManager290 = default(ngui.PopupManager);
                // PopupManager is created on first use and shared afterwards.
                if (ngui.PopupManager.s_instance == null) {
                    ngui.PopupManager.s_instance = new ngui.PopupManager();
                }
                __temp_popupManager290 = ngui.PopupManager.s_instance;
                // Popups are cleared before the callback runs. A null m_closeCallback just skips
                // the callback, and success is still returned.
                __temp_popupManager290.clear();
                {
                    if (this.m_closeCallback != null) {
                        model.Result __temp_resultHelper41 = ((model.Result) (this.m_closeCallback.__hx_invoke0_o()) );
                        switch (__temp_resultHelper41.index) {
                            case 0:
                            {
                                string err = haxe.lang.Runtime.toString(__temp_resultHelper41.@params[0]);
                                return model.Result.Error(((string) (err) ));
                            }
                            case 1:
                            {
                                model.Nothing _g = ((model.Nothing) (__temp_resultHelper41.@params[0]) );
                                model.Nothing _ = _g;
                                break;
                            }
                        }
                    }
                }
            }
            else {
                model.Result __temp_resultHelper42 = this.m_cardRewards.flipAll();
                switch (__temp_resultHelper42.index) {
                    case 0:
                    {
                        string err = haxe.lang.Runtime.toString(__temp_resultHelper42.@params[0]);
                        return model.Result.Error(((string) (err) ));
                    }
                    case 1:
                    {
                        model.Nothing _g1 = ((model.Nothing) (__temp_resultHelper42.@params[0]) );
                        model.Nothing _2 = _g1;
                        break;
                    }
                }
            }
            return model.Nothing.Success;
        }
        /// <summary>
        /// An outside click counts as accept only in ShowingRewards. In earlier states it is
        /// ignored and success is returned.
        /// </summary>
        public override model.Result onClickOutside() {
            if (this.m_currentState == ngui.quest.QuestRewardsState.ShowingRewards) {
                model.Result __temp_resultHelper43 = this.onAccept();
                switch (__temp_resultHelper43.index) {
                    case 0:
                    {
                        string err = haxe.lang.Runtime.toString(__temp_resultHelper43.@params[0]);
                        return model.Result.Error(((string) (err) ));
                    }
                    case 1:
                    {
                        model.Nothing _g = ((model.Nothing) (__temp_resultHelper43.@params[0]) );
                        model.Nothing _ = _g;
                        break;
                    }
                }
            }
            return model.Nothing.Success;
        }
        /// <summary>
        /// Numeric fast path for dynamic writes, handling only m_startingValue. The int cast
        /// truncates toward zero, so 2.9 is stored as 2.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            {
                int __temp_hash459 = hash;
                if (__temp_hash459 == 537955071) {
                    this.m_startingValue = ((int) (value) );
                    return value;
                }
            }
            return base.__hx_setField_f(@field, hash, value, handleProperties);
        }
        /// <summary>
        /// Object-typed dynamic write by hash. m_currentState is cast from an int to the enum, and
        /// m_startingValue goes through Runtime.toInt.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
            case 1957236539:
            {
                this.m_progressField = ((UILabel) (value) );
                return value;
            }
            case 2136267284:
            {
                this.m_progressBar = ((UISlider) (value) );
                return value;
            }
            case 1741864399:
            {
                this.m_questGroup = ((UnityEngine.GameObject) (value) );
                return value;
            }
            case 657463741:
            {
                this.m_cardGroup = ((UnityEngine.GameObject) (value) );
                return value;
            }
            case 198321628:
            {
                this.m_animGroup = ((UnityEngine.GameObject) (value) );
                return value;
            }
            case 290614634:
            {
                this.m_currentState = ((ngui.quest.QuestRewardsState) (((int) (value) )) );
                return value;
            }
            case 537955071:
            {
                this.m_startingValue = ((int) (haxe.lang.Runtime.toInt(value)) );
                return value;
            }
            case 931322635:
            {
                this.m_closeCallback = ((haxe.lang.Function) (value) );
                return value;
            }
            case 910161170:
            {
                this.m_rewards = ((model.system.RewardsReturn) (value) );
                return value;
            }
            case 263357261:
            {
                this.m_questComponent = ((model.component.dailyquest.DailyQuestComponent) (value) );
                return value;
            }
            case 242574160:
            {
                this.m_quest = ((model.component.player.ActiveDailyQuest) (value) );
                return value;
            }
            case 192833570:
            {
                this.m_cardRewards = ((ngui.reward.RewardUnitCards) (value) );
                return value;
            }
            case 876542214:
            {
                this.m_cardDomain = ((utils.ResourceDomain) (value) );
                return value;
            }
            case 135426412:
            {
                this.m_acceptButton = ((Button) (value) );
                return value;
            }
            default:
            {
                return base.__hx_setField(@field, hash, value, handleProperties);
            }
            }
        }
        /// <summary>
        /// Dynamic read by hash. Method hashes return a new Closure bound to this instance, and
        /// field hashes return the field, with m_currentState boxed as the enum.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
            case 41431420:
            {
                return new haxe.lang.Closure(this, "onClickOutside", 41431420);
            }
            case 1790151047:
            {
                return new haxe.lang.Closure(this, "onAccept", 1790151047);
            }
            case 971283139:
            {
                return new haxe.lang.Closure(this, "updateAcceptButton", 971283139);
            }
            case 886876686:
            {
                return new haxe.lang.Closure(this, "enableClicks", 886876686);
            }
            case 1536821156:
            {
                return new haxe.lang.Closure(this, "finishBarAnimation", 1536821156);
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
            case 1957236539:
            {
                return this.m_progressField;
            }
            case 2136267284:
            {
                return this.m_progressBar;
            }
            case 1741864399:
            {
                return this.m_questGroup;
            }
            case 657463741:
            {
                return this.m_cardGroup;
            }
            case 198321628:
            {
                return this.m_animGroup;
            }
            case 290614634:
            {
                return this.m_currentState;
            }
            case 537955071:
            {
                return this.m_startingValue;
            }
            case 931322635:
            {
                return this.m_closeCallback;
            }
            case 910161170:
            {
                return this.m_rewards;
            }
            case 263357261:
            {
                return this.m_questComponent;
            }
            case 242574160:
            {
                return this.m_quest;
            }
            case 192833570:
            {
                return this.m_cardRewards;
            }
            case 876542214:
            {
                return this.m_cardDomain;
            }
            case 135426412:
            {
                return this.m_acceptButton;
            }
            default:
            {
                return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
            }
            }
        }
        /// <summary>
        /// Numeric read path matching __hx_setField_f: only m_startingValue is served, widened to
        /// double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            {
                int __temp_hash460 = hash;
                if (__temp_hash460 == 537955071) {
                    return ((double) (this.m_startingValue) );
                }
            }
            return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
        }
        /// <summary>
        /// Dynamic method call by hash. onAccept returns its Result, and the three void callbacks
        /// run and fall through to return null.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
            case 1790151047:
            {
                return ((object) (this.onAccept()) );
            }
            case 971283139:
            {
                this.updateAcceptButton();
                break;
            }
            case 886876686:
            {
                this.enableClicks();
                break;
            }
            case 1536821156:
            {
                this.finishBarAnimation();
                break;
            }
            // These five overrides are forwarded to Runtime.slowCallField with the field name and
            // the argument array.
            case 41431420:
            case 941375108:
            case 1722973320:
            case 2025283365:
            case 2083579291:
            {
                return haxe.lang.Runtime.slowCallField(this, @field, dynargs);
            }
            default:
            {
                return base.__hx_invokeField(@field, hash, dynargs);
            }
            }
            return default(object);
        }
        /// <summary>
        /// Adds the fourteen field names for reflection before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_progressField");
            baseArr.push("m_progressBar");
            baseArr.push("m_questGroup");
            baseArr.push("m_cardGroup");
            baseArr.push("m_animGroup");
            baseArr.push("m_currentState");
            baseArr.push("m_startingValue");
            baseArr.push("m_closeCallback");
            baseArr.push("m_rewards");
            baseArr.push("m_questComponent");
            baseArr.push("m_quest");
            baseArr.push("m_cardRewards");
            baseArr.push("m_cardDomain");
            baseArr.push("m_acceptButton");
            base.__hx_getFields(baseArr);
        }
    }
}

namespace ngui.quest {
    using System;

    /// <summary>
    /// Last link of the load chain, called with the result of RewardUnitCards.init. On error it
    /// passes the message to __return. On success it plays the collect-rewards sound in the popup's
    /// UI domain and reports success.
    /// </summary>
    public class QuestRewards_onLoaded_118__Fun : haxe.lang.Function {
        public QuestRewards _g1;
        public haxe.lang.Function __return;
        public QuestRewards_onLoaded_118__Fun(ngui.quest.QuestRewards _g1, haxe.lang.Function __return) : base(1, 0) {
            this._g1 = _g1;
            this.__return = __return;
        }
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The Result arrives in the object slot; the undefined check reads the numeric slot
            // only when no object argument was passed.
            model.Result result = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) )) );
            {
                model.Result __temp_switchSelection233 = ((model.Result) (result) );
                switch (__temp_switchSelection233.index) {
                    case 0:
                    {
                        string err = haxe.lang.Runtime.toString(__temp_switchSelection233.@params[0]);
                        // Wraps the message in a new error Result so that __return always receives
                        // a Result.
                        this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (err) ))) ));
                        break;
                    }
                    case 1:
                    {
                        model.Nothing _g = ((model.Nothing) (__temp_switchSelection233.@params[0]) );
                        model.Nothing _ = _g;
                        {
                            utils.ResourceDomain uiDomain = this._g1.getUIDomain();
                            sound.SoundManager __temp_sound292 = default(sound.SoundManager);
                            // SoundManager is created on first use and shared afterwards.
                            if (sound.SoundManager.m_instance == null) {
                                sound.SoundManager.m_instance = new sound.SoundManager();
                            }
                            __temp_sound292 = sound.SoundManager.m_instance;
                            __temp_sound292.playSound(default(global::UnityEngine.GameObject), "sound_ui_event_raid_collect_rewards", default(haxe.lang.Null<double>), uiDomain);
                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Nothing.Success) ));
                            break;
                        }
                    }
                }
            }
            return default(object);
        }
    }
}

namespace ngui.quest {
    using System;

    /// <summary>
    /// Receives the loaded reward atlases and builds the popup's contents: the faction title, the
    /// accept button, the quest panel and the card rewards.
    /// </summary>
    public class QuestRewards_onLoaded_78__Fun : haxe.lang.Function {
        /// <summary>
        /// One-slot array created by QuestRewards_onLoaded_75__Fun. Slot 0 is filled here with the
        /// loaded atlases before either quest panel reads it.
        /// </summary>
        public global::haxe.root.Array<object>[] rewardsAtlases;
        public model.Faction faction;
        public ngui.quest.QuestRewards _g1;
        public haxe.lang.Function __return;
        public QuestRewards_onLoaded_78__Fun(global::haxe.root.Array<object>[] rewardsAtlases, model.Faction faction, ngui.quest.QuestRewards _g1, haxe.lang.Function __return) : base(1, 0) {
            this.rewardsAtlases = rewardsAtlases;
            this.faction = faction;
            this._g1 = _g1;
            this.__return = __return;
        }
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Index 0 is a failed atlas load, passed to __return; index 1 carries the atlas array.
            model.Result __temp_switchSelection232 = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) )) );
            switch (__temp_switchSelection232.index) {
                case 0:
                {
                    string err = haxe.lang.Runtime.toString(__temp_switchSelection232.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (err) ))) ));
                    break;
                }
                case 1:
                {
                    global::haxe.root.Array<object> values = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (__temp_switchSelection232.@params[0]) )))) ) );
                    this.rewardsAtlases[((int) (0) )] = values;
                    // Title string id chosen by faction: Human and Zombie each read their own
                    // locale entry, and any other faction leaves it at 0.
                    int titleLocstr = 0;
                    model.Faction __temp_stmt533 = ((model.Faction) (this.faction) );
                    switch (__temp_stmt533) {
                        case model.Faction.Human:
                        {
                            model.component.locale.LocaleComponent __temp_stmt534 = default(model.component.locale.LocaleComponent);
                            if (Locale.m_template == null) {
                                model.Result __temp_resultHelper44 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(model.component.locale.LocaleComponent));
                                switch (__temp_resultHelper44.index) {
                                    case 0:
                                    {
                                        break;
                                    }
                                    case 1:
                                    {
                                        model.component.locale.LocaleComponent template = ((model.component.locale.LocaleComponent) (__temp_resultHelper44.@params[0]) );
                                        Locale.m_template = template;
                                        break;
                                    }
                                }
                            }
                            __temp_stmt534 = Locale.m_template;
                            titleLocstr = ((int) (__temp_stmt534.quest_rewards_title_h) );
                            break;
                        }
                        case model.Faction.Zombie:
                        {
                            model.component.locale.LocaleComponent __temp_stmt535 = default(model.component.locale.LocaleComponent);
                            if (Locale.m_template == null) {
                                model.Result __temp_resultHelper45 = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<object>), typeof(model.component.locale.LocaleComponent));
                                switch (__temp_resultHelper45.index) {
                                    case 0:
                                    {
                                        break;
                                    }
                                    case 1:
                                    {
                                        model.component.locale.LocaleComponent template = ((model.component.locale.LocaleComponent) (__temp_resultHelper45.@params[0]) );
                                        Locale.m_template = template;
                                        break;
                                    }
                                }
                            }
                            __temp_stmt535 = Locale.m_template;
                            titleLocstr = ((int) (__temp_stmt535.quest_rewards_title_z) );
                            break;
                        }
                    }
                    ((UILabel) (utils.UnityUtils.findComponent<object>(this._g1.gameObject, "completeText", typeof(UILabel))) ).text = utils.LocaleUtils.translate(titleLocstr, null);
                    // Every later lookup in this callback is relative to the
                    // cardPackOnlyRewardsGroup child of the popup.
                    UnityEngine.GameObject questRewardGroup = utils.UnityUtils.findGameObject(this._g1.gameObject, "cardPackOnlyRewardsGroup");
                    UnityEngine.GameObject mainQuestGroup = utils.UnityUtils.findGameObject(questRewardGroup, "questMainProgress");
                    UnityEngine.GameObject normalQuestGroup = utils.UnityUtils.findGameObject(questRewardGroup, "questProgress");
                    UnityEngine.GameObject buttonGroup = utils.UnityUtils.findGameObject(questRewardGroup, "buttonGroup");
                    // The accept button calls onAccept through a Closure and starts hidden; the
                    // PlayingCompleteAnimation state shows it.
                    this._g1.m_acceptButton = new Button(buttonGroup, "btnAccept", (haxe.lang.Function) (new haxe.lang.Closure(this._g1, "onAccept", 1790151047)), default(ButtonToggleType));
                    this._g1.m_acceptButton.setShowing(false);
                    // The lowest bit of the quest's flags chooses the panel: when set,
                    // QuestMainEntry in questMainProgress; when clear, QuestEntry in
                    // questProgress. In both cases the chosen group is shown and the other hidden.
                    // Its slider, label and reward object become the targets of onUpdate's
                    // animations.
                    if ((this._g1.m_quest.flags & 1) != 0) {
                        QuestMainEntry mainQuestDisplay = new QuestMainEntry(mainQuestGroup, this.rewardsAtlases[0]);
                        mainQuestDisplay.setData(this._g1.m_quest, this._g1.m_startingValue);
                        normalQuestGroup.SetActive(false);
                        mainQuestGroup.SetActive(true);
                        this._g1.m_questGroup = mainQuestGroup;
                        this._g1.m_progressBar = ((UISlider) (mainQuestDisplay.progressBar) );
                        this._g1.m_progressField = ((UILabel) (mainQuestDisplay.progressField) );
                        this._g1.m_animGroup = utils.UnityUtils.findGameObject(this._g1.m_questGroup, "reward");
                    }
                    else {
                        QuestEntry normalQuestDisplay = new QuestEntry(((ngui.UI) (this._g1) ), normalQuestGroup, this.rewardsAtlases[0], default(haxe.lang.Function));
                        normalQuestDisplay.setType(QuestEntryType.Active(((model.component.player.ActiveDailyQuest) (this._g1.m_quest) ), ((int) (this._g1.m_startingValue) )));
                        normalQuestGroup.SetActive(true);
                        mainQuestGroup.SetActive(false);
                        this._g1.m_questGroup = normalQuestGroup;
                        this._g1.m_progressBar = ((UISlider) (normalQuestDisplay.progressBar) );
                        this._g1.m_progressField = ((UILabel) (normalQuestDisplay.progressField) );
                        // The normal panel's reward object sits deeper, under
                        // animGroup/activeNoRerollGroup, whereas the main panel uses its direct
                        // reward child.
                        this._g1.m_animGroup = utils.UnityUtils.findGameObject(this._g1.m_questGroup, "animGroup/activeNoRerollGroup/reward");
                    }
                    // The template is looked up here and stored on the popup because onUpdate
                    // reads goalCount from m_questComponent.
                    model.Result __temp_resultHelper46 = model.entity.ModelEntity.getSingletonComponent<object>(((string) (this._g1.m_quest.templateID) ), default(haxe.lang.Null<object>), typeof(model.component.dailyquest.DailyQuestComponent));
                    switch (__temp_resultHelper46.index) {
                        case 0:
                        {
                            string err1 = haxe.lang.Runtime.toString(__temp_resultHelper46.@params[0]);
                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (err1) ))) ));
                            break;
                        }
                        case 1:
                        {
                            model.component.dailyquest.DailyQuestComponent _g = ((model.component.dailyquest.DailyQuestComponent) (__temp_resultHelper46.@params[0]) );
                            this._g1.m_questComponent = _g;
                            // Card rewards are built over the reward_unit_cards group, which stays
                            // hidden until the completion animation. init receives the next link
                            // of the chain, which is the one that reports to __return.
                            this._g1.m_cardRewards = new ngui.reward.RewardUnitCards();
                            this._g1.m_cardGroup = utils.UnityUtils.findGameObject(questRewardGroup, "reward_unit_cards");
                            this._g1.m_cardGroup.SetActive(false);
                            this._g1.m_cardRewards.init(this._g1.m_cardDomain, this._g1.m_cardGroup, new QuestRewards_onLoaded_118__Fun(this._g1, this.__return));
                            break;
                        }
                    }
                    break;
                }
            }
            return default(object);
        }
    }
}

namespace ngui.quest {
    using System;

    /// <summary>
    /// First link after the base UI load. On success it reads the player's faction and starts
    /// loading that faction's reward atlases into the popup's UI domain.
    /// </summary>
    public class QuestRewards_onLoaded_75__Fun : haxe.lang.Function {
        public ngui.quest.QuestRewards _g1;
        public haxe.lang.Function __return;
        public QuestRewards_onLoaded_75__Fun(ngui.quest.QuestRewards _g1, haxe.lang.Function __return) : base(1, 0) {
            this._g1 = _g1;
            this.__return = __return;
        }
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            model.Result result = ((model.Result) (__fn_dyn1 == haxe.lang.Runtime.undefined ? ((model.Result) (((object) (__fn_float1) )) ) : ((model.Result) (__fn_dyn1) )) );
            {
                model.Result __temp_switchSelection234 = ((model.Result) (result) );
                switch (__temp_switchSelection234.index) {
                    case 0:
                    {
                        string err = haxe.lang.Runtime.toString(__temp_switchSelection234.@params[0]);
                        // A failed base load ends the chain here, with the error passed to
                        // __return.
                        this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (err) ))) ));
                        break;
                    }
                    case 1:
                    {
                        model.Nothing _g = ((model.Nothing) (__temp_switchSelection234.@params[0]) );
                        model.Nothing _ = _g;
                        {
                            // Human is only a starting value. The faction from PlayerSystem
                            // replaces it before use, and a getFaction error ends the chain
                            // through __return.
                            model.Faction faction = ((model.Faction) (((model.Faction) (model.Faction.Human) )) );
                            model.system.PlayerSystem __temp_playerSystem293 = default(model.system.PlayerSystem);
                            if (model.system.PlayerSystem.m_instance == null) {
                                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
                            }
                            __temp_playerSystem293 = model.system.PlayerSystem.m_instance;
                            model.Result __temp_resultHelper47 = __temp_playerSystem293.getFaction();
                            switch (__temp_resultHelper47.index) {
                                case 0:
                                {
                                    string err1 = haxe.lang.Runtime.toString(__temp_resultHelper47.@params[0]);
                                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (model.Result.Error(((string) (err1) ))) ));
                                    break;
                                }
                                case 1:
                                {
                                    // The faction comes back boxed and is converted with
                                    // Runtime.toInt before the enum cast.
                                    model.Faction faction1 = ((model.Faction) (haxe.lang.Runtime.toInt(((object) (__temp_resultHelper47.@params[0]) ))) );
                                    faction = faction1;
                                    // One-slot array that lets the next callback hand the loaded
                                    // atlases to the quest panel it builds.
                                    global::haxe.root.Array<object>[] rewardsAtlases = new global::haxe.root.Array<object>[]{default(global::haxe.root.Array<object>)};
                                    utils.ResourceDomain __temp_getUIDomain295 = this._g1.getUIDomain();
                                    {
                                        ngui.quest.QuestRewards _g2 = this._g1;
                                        // The chain continues in QuestRewards_onLoaded_78__Fun; on
                                        // success this callback does not call __return itself.
                                        ngui.UIUtils.loadRewardsAtlases(((model.Faction) (faction) ), ((utils.ResourceDomain) (__temp_getUIDomain295) ), new QuestRewards_onLoaded_78__Fun(((global::haxe.root.Array<object>[]) (rewardsAtlases) ), ((model.Faction) (faction) ), ((ngui.quest.QuestRewards) (_g2) ), ((haxe.lang.Function) (this.__return) )));
                                    }
                                    break;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            return default(object);
        }
    }
}
