using System;
using UnityEngine;
using hugs;
using ngui;
using utils;
using model;
using model.system;

namespace ngui {
    /// <summary>
    /// Callback run once loading finishes for a QuickFightRewards view. _g is the view being set up
    /// and __return receives the outcome. Each branch the switches handle ends by passing either an
    /// Error carrying a message or Nothing.Success into __return.
    /// </summary>
    public class QuickFightRewards_onLoaded_78__Fun : haxe.lang.Function {
        
        /// <summary>
        /// Only stores the view and the reply function; nothing is read from the view until the
        /// one-argument entry point is invoked.
        /// </summary>
        public QuickFightRewards_onLoaded_78__Fun(global::ngui.QuickFightRewards _g, global::haxe.lang.Function __return) : base(1, 0) {
            this._g = _g;
            this.__return = __return;
        }
        
        
        /// <summary>
        /// Receives the load outcome as a model.Result. The single argument can arrive in either
        /// the double slot or the object slot. When the object slot holds Runtime.undefined, the
        /// value is taken from the double slot instead, which is why both are checked before the
        /// cast.
        /// </summary>
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            global::model.Result argument = (global::model.Result) ((global::model.Result) ((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.Result) ((object) (__fn_float1))) : ((global::model.Result) (__fn_dyn1)))) );
            global::model.Result loadResult = argument;
            // Index 0 carries an error string in params[0] and index 1 means the load succeeded.
            // Any other index falls through to the final return without calling __return, so the
            // caller would get no reply.
            switch (loadResult.index) {
                case 0:
                {
                    // The load error is turned into a string and forwarded as a new Result.Error.
                    // The caller sees the same message and the view is left untouched.
                    string loadError = global::haxe.lang.Runtime.toString(loadResult.@params[0]);
                    this.__return.__hx_invoke1_o(((double) (0) ), ((object) (((global::model.Result) (global::model.Result.Error(loadError)) )) ));
                    break;
                }
                
                
                case 1:
                {
                    global::model.system.PlayerSystem playerSystem = null;
                    // PlayerSystem is a lazily created singleton: the first caller to find
                    // m_instance null creates it, and every later caller reuses that instance.
                    if (( global::model.system.PlayerSystem.m_instance == null )) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    
                    playerSystem = global::model.system.PlayerSystem.m_instance;
                    // The faction lookup returns its own Result. If it fails, setup stops before
                    // any GameObject is touched, and that message is forwarded the same way as a
                    // load error.
                    global::model.Result factionResult = playerSystem.getFaction();
                    switch (factionResult.index) {
                        case 0:
                        {
                            string factionError = global::haxe.lang.Runtime.toString(factionResult.@params[0]);
                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (((global::model.Result) (global::model.Result.Error(factionError)) )) ));
                            break;
                        }
                        
                        
                        case 1:
                        {
                            // The faction arrives boxed in params[0]. It is converted to an int
                            // with Runtime.toInt and then cast to the Faction enum, so the stored
                            // value is the enum member with that integer.
                            global::model.Faction faction = ((global::model.Faction) (((int) (global::haxe.lang.Runtime.toInt(factionResult.@params[0])) )) );
                            // The faction is kept on the view itself so the view's other methods
                            // can read it after this callback has returned.
                            this._g.m_faction = faction;
                            this._g.clearBackground();
                            // Every later findGameObject call searches beneath m_rootObj, so this
                            // assignment must come before them. Moving it lower would make those
                            // lookups search whatever root was stored before.
                            this._g.m_rootObj = global::utils.UnityUtils.findGameObject(this._g.gameObject, "POIGroup");
                            // Four children of the POI group are hidden here: postcard,
                            // leaderboardGroup, completedField and leaderboardRank. The trophies
                            // group and the sign are switched on below.
                            global::utils.UnityUtils.findGameObject(this._g.m_rootObj, "postcard").SetActive(false);
                            global::utils.UnityUtils.findGameObject(this._g.m_rootObj, "leaderboardGroup").SetActive(false);
                            global::utils.UnityUtils.findGameObject(this._g.m_rootObj, "completedField").SetActive(false);
                            global::utils.UnityUtils.findGameObject(this._g.m_rootObj, "leaderboardRank").SetActive(false);
                            global::UnityEngine.GameObject buttonGroup = global::utils.UnityUtils.findGameObject(this._g.m_rootObj, "buttonGroup");
                            global::UnityEngine.GameObject trophiesGroup = global::utils.UnityUtils.findGameObject(this._g.m_rootObj, "trophiesGroup");
                            // The trophies group is enabled, and its leaderboardLabel text is set
                            // to m_trophies converted with Std.string. For example, a count of 25
                            // is shown as the text 25.
                            trophiesGroup.SetActive(true);
                            ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(trophiesGroup, "leaderboardLabel", typeof(global::UILabel))) ).text = global::haxe.root.Std.@string(((object) (this._g.m_trophies) ));
                            global::utils.UnityUtils.findGameObject(this._g.m_rootObj, "sign").SetActive(true);
                            // The accept button is found in buttonGroup and wired to the view's
                            // onCloseResults through a closure, with the default toggle type. Its
                            // label is set only after the locale component has been resolved
                            // below.
                            this._g.m_acceptButton = new global::ngui.Button(((global::UnityEngine.GameObject) (buttonGroup) ), "btnAccept", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g) ), "onCloseResults", (1628942301))) ), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
                            global::model.component.locale.LocaleComponent locale = null;
                            // Locale.m_template is a shared cache for the main locale component.
                            // It is fetched from the model singleton named locale only while the
                            // cache is empty, and stored only when the lookup returns index 1.
                            // After a failed lookup the cache stays null and the next caller tries
                            // again.
                            if (( global::ngui.Locale.m_template == null )) {
                                global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                                switch (lookup.index) {
                                    case 1:
                                    {
                                        global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                                        global::ngui.Locale.m_template = component;
                                        break;
                                    }
                                    
                                }
                                
                            }
                            
                            locale = global::ngui.Locale.m_template;
                            // The accept button starts with the view-rewards text. The card
                            // callback further down replaces it with the continue text once every
                            // card has been flipped.
                            this._g.m_acceptButton.setLabel(locale.mission_results_view_rewards, null);
                            // The left and right reward buttons sit in the same buttonGroup as the
                            // accept button. They call the view's onClickLeft and onClickRight
                            // methods.
                            this._g.m_leftButton = new global::ngui.Button(((global::UnityEngine.GameObject) (buttonGroup) ), "btnRewardLeft", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g) ), "onClickLeft", (1223841616))) ), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
                            this._g.m_rightButton = new global::ngui.Button(((global::UnityEngine.GameObject) (buttonGroup) ), "btnRewardRight", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this._g) ), "onClickRight", (36117619))) ), ((global::ngui.ButtonToggleType) (default(global::ngui.ButtonToggleType)) ));
                            // Quest toasters are set up after all three buttons exist and before
                            // the intro animation is started.
                            this._g.setupQuestToasters();
                            // The intro animation layout_POIResults_intro1 is found under the root
                            // object. It is played with no value for its optional first argument
                            // and is given QuickFightRewards_onLoaded_107__Fun, bound to this same
                            // view, as its function argument.
                            global::ngui.UIAnimation introAnim = global::ngui.UIAnimation.findAndCreateAnim(((global::UnityEngine.GameObject) (this._g.m_rootObj) ), "layout_POIResults_intro1");
                            introAnim.play(default(global::haxe.lang.Null<double>), ((global::haxe.lang.Function) (new global::ngui.QuickFightRewards_onLoaded_107__Fun(((global::ngui.QuickFightRewards) (this._g) )))) );
                            // The collect-rewards sound is played through the SoundManager
                            // singleton, which is created on first use like PlayerSystem. The
                            // view's UI resource domain is passed with it.
                            global::utils.ResourceDomain uiDomain = this._g.getUIDomain();
                            global::sound.SoundManager soundManager = null;
                            if (( global::sound.SoundManager.m_instance == null )) {
                                global::sound.SoundManager.m_instance = new global::sound.SoundManager();
                            }
                            
                            soundManager = global::sound.SoundManager.m_instance;
                            soundManager.playSound(null, ((string) ("sound_ui_event_raid_collect_rewards") ), default(global::haxe.lang.Null<double>), ((global::utils.ResourceDomain) (uiDomain) ));
                            // Success is reported only after every setup step above has run,
                            // including starting the animation and the sound.
                            this.__return.__hx_invoke1_o(((double) (0) ), ((object) (((global::model.Nothing) (((global::model.Nothing) (global::model.Nothing.Success))) )) ));
                            break;
                        }
                        
                    }
                    
                    break;
                }
                
            }
            
            // The return value is always null; outcomes travel only through __return.
            return default(object);
        }
        
        
        /// <summary>
        /// View being configured; this callback writes its fields directly instead of going through
        /// methods.
        /// </summary>
        public global::ngui.QuickFightRewards _g;
        
        /// <summary>
        /// Reply function that receives a single Result: either an Error with the forwarded message
        /// or Nothing.Success.
        /// </summary>
        public global::haxe.lang.Function __return;
        
    }

    
    /// <summary>
    /// Zero-argument thunk that delays a call to closeResults. It captures the completed quest list
    /// and the random generator when it is created and returns whatever closeResults returns.
    /// </summary>
    public class QuickFightRewards_closeResults_165__Fun : haxe.lang.Function {
        
        public QuickFightRewards_closeResults_165__Fun(global::utils.RNG rng, global::haxe.root.Array<object> completedQuests, global::ngui.QuickFightRewards _g) : base(0, 0) {
            this.rng = rng;
            this.completedQuests = completedQuests;
            this._g = _g;
        }
        
        
        public override object __hx_invoke0_o() {
            return this._g.closeResults(this.completedQuests, this.rng);
        }
        
        
        /// <summary>
        /// Captured arguments; each invocation passes these stored references straight to
        /// closeResults.
        /// </summary>
        public global::utils.RNG rng;
        
        public global::haxe.root.Array<object> completedQuests;
        
        public global::ngui.QuickFightRewards _g;
        
    }

    
    /// <summary>
    /// Callback run with a RewardCard during the end animation. cardIdx is the card's offset from
    /// the view's m_shownIndex, and _g3 is the view whose flip flags and accept button it updates.
    /// </summary>
    public class QuickFightRewards_playEndAnim_194__Fun : haxe.lang.Function {
        
        public QuickFightRewards_playEndAnim_194__Fun(int cardIdx, global::ngui.QuickFightRewards _g3) : base(1, 0) {
            this.cardIdx = cardIdx;
            this._g3 = _g3;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Same two-slot argument handling as the load callback, here producing the card that
            // was acted on.
            global::ngui.RewardCard card = ((global::ngui.RewardCard) ((global::ngui.RewardCard) ((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::ngui.RewardCard) ((object) (__fn_float1))) : ((global::ngui.RewardCard) (__fn_dyn1)))) ) );
            // Only a card that is not yet flipped updates the flip flags. A call for a card that
            // is already flipped skips straight to showInfo.
            if ( ! (card.flipped) ) {
                // The flag is stored at m_shownIndex + cardIdx. For example, with m_shownIndex 3
                // and cardIdx 1, slot 4 of m_rewardsFlipped is set to true.
                this._g3.m_rewardsFlipped[this._g3.m_shownIndex + this.cardIdx] = true;
                // When checkFlippedAllCards reports that all cards are flipped, the accept
                // button's label changes from the view-rewards text set at load to the shared
                // continue text.
                if (this._g3.checkFlippedAllCards()) {
                    global::model.component.locale.PreloadLocaleComponent preloadLocale = null;
                    // Locale.m_preload caches the preload locale component the same way m_template
                    // caches the main one: it is fetched only while null and stored only on index
                    // 1.
                    if (( global::ngui.Locale.m_preload == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), ((object) (null) ), typeof(global::model.component.locale.PreloadLocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_preload = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    preloadLocale = global::ngui.Locale.m_preload;
                    this._g3.m_acceptButton.setLabel(preloadLocale.button_continue, null);
                }
                
            }
            
            // showInfo runs on every invocation, whether or not the card was flipped before. An
            // error from it is returned as a new Result.Error with the same message; otherwise
            // Nothing.Success is returned.
            global::model.Result infoResult = card.showInfo();
            switch (infoResult.index) {
                case 0:
                {
                    string infoError = global::haxe.lang.Runtime.toString(infoResult.@params[0]);
                    return ((global::model.Result) (global::model.Result.Error(infoError)) );
                }
                
                
                case 1:
                {
                    break;
                }
                
            }
            
            return ((global::model.Result) (((global::model.Nothing) (global::model.Nothing.Success))) );
        }
        
        
        /// <summary>
        /// Offset of this card from the first shown reward, added to m_shownIndex to pick its flip
        /// slot.
        /// </summary>
        public int cardIdx;
        
        public global::ngui.QuickFightRewards _g3;
        
    }
    
    
    /// <summary>
    /// Callback that animates one quest toaster's progress bar. It holds the toaster, its group
    /// object, the starting count, the untyped quest info and the quest definition, all captured
    /// when the toasters were set up.
    /// </summary>
    public class QuickFightRewards_setupQuestToasters_337__Fun : haxe.lang.Function {
        
        public QuickFightRewards_setupQuestToasters_337__Fun(global::UnityEngine.GameObject toasterGroup, global::ngui.quest.QuestToaster toaster, global::haxe.lang.Null<int> startingValue, object questInfo, global::model.component.dailyquest.DailyQuestComponent questComponent, global::ngui.QuickFightRewards _g1) : base(1, 0) {
            this.toasterGroup = toasterGroup;
            this.toaster = toaster;
            this.startingValue = startingValue;
            this.questInfo = questInfo;
            this.questComponent = questComponent;
            this._g1 = _g1;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // The view may be gone by the time this runs, so work happens only if m_destroyed is
            // false and the GameObject is still present. Casting to UnityEngine.Object makes the
            // null test use Unity's equality, which also treats a destroyed object as null.
            if ((( ! (this._g1.m_destroyed) ) && (! (((global::UnityEngine.Object) (this._g1.gameObject) == ((global::UnityEngine.Object) (null)))) ))) {
                // A new AnimatedProgressBar component is added to the toaster group on every
                // invocation. It then drives the toaster's bar and text field from startingValue
                // toward the quest's currentCount, with the definition's goalCount passed as the
                // goal.
                global::haxe.root.AnimatedProgressBar progressBar = ((global::haxe.root.AnimatedProgressBar) (global::hugs.GameObjectMethods.addTypedComponent<object>(((global::UnityEngine.GameObject) (this.toasterGroup) ), typeof(global::haxe.root.AnimatedProgressBar))) );
                // startingValue is unwrapped through @value and widened to double. questInfo is
                // read by name for its quest field, and that field is cast to ActiveDailyQuest at
                // the time of the call, not when the toaster was set up.
                progressBar.play(this.toaster.progressBar, this.toaster.progressField, 1.0, ((double) (this.startingValue.@value) ), ((global::model.component.player.ActiveDailyQuest) (global::haxe.lang.Runtime.getField(this.questInfo, "quest", 1575652322, true)) ).currentCount, this.questComponent.goalCount, default(global::haxe.lang.Function));
            }
            
            // Returns null whether or not the animation was started.
            return default(object);
        }
        
        
        public global::UnityEngine.GameObject toasterGroup;
        
        public global::ngui.quest.QuestToaster toaster;
        
        /// <summary>
        /// Count the progress animation starts from, kept as a nullable int.
        /// </summary>
        public global::haxe.lang.Null<int> startingValue;
        
        /// <summary>
        /// Untyped object; only its quest field is read, by name, when the callback is invoked.
        /// </summary>
        public object questInfo;
        
        public global::model.component.dailyquest.DailyQuestComponent questComponent;

        public global::ngui.QuickFightRewards _g1;
        
    }
    
    
    /// <summary>
    /// Runs the promo-code redemption flow: a text-entry popup, local validation as the text
    /// changes, a server request on submit, and a result notification. The only instance state is
    /// m_isCodeValid, which carries the last validation from onChange to onRedeem.
    /// </summary>
    public class RedeemCodeHelper : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        
        /// <summary>
        /// Constructor used by __hx_createEmpty. It skips __hx_ctor_ngui_RedeemCodeHelper, so
        /// m_isCodeValid keeps the C# default of false.
        /// </summary>
        public RedeemCodeHelper(haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// Normal constructor; the field setup is done in the static
        /// __hx_ctor_ngui_RedeemCodeHelper.
        /// </summary>
        public RedeemCodeHelper() {
            global::ngui.RedeemCodeHelper.__hx_ctor_ngui_RedeemCodeHelper(this);
        }
        
        
        /// <summary>
        /// Entry point. Each call creates a new helper and opens its popup, so each popup's
        /// closures refer to their own m_isCodeValid.
        /// </summary>
        public static void show() {
            global::ngui.RedeemCodeHelper helper = new global::ngui.RedeemCodeHelper();
            helper.showRedeemCodePopup();
        }
        
        
        /// <summary>
        /// Factory that builds an instance without running the field setup.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::ngui.RedeemCodeHelper(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Factory that ignores its argument array and runs the full constructor.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.RedeemCodeHelper();
        }
        
        
        /// <summary>
        /// True when the most recent text passed to onChange was accepted by PromoCode.validate. It
        /// starts false, so submitting before any onChange call is treated as an invalid code.
        /// </summary>
        public bool m_isCodeValid;
        
        /// <summary>
        /// Field setup for the normal constructor; it only clears the validity flag.
        /// </summary>
        public static void __hx_ctor_ngui_RedeemCodeHelper(global::ngui.RedeemCodeHelper __temp_me1117) {
            __temp_me1117.m_isCodeValid = false;
        }
        
        
        /// <summary>
        /// Builds and shows the code-entry popup. The maximum input length is read from the
        /// configuration key REDEEM_MAX_LENGTH, with 16 passed as the fallback value. The main
        /// locale supplies the title and entry text, and the preload locale supplies the continue
        /// button text.
        /// </summary>
        public virtual void showRedeemCodePopup() {
            global::model.service.configuration.IConfiguration configuration = ((global::model.service.configuration.IConfiguration) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.configuration.IConfiguration))) );
            int maxLength = configuration.getInt("REDEEM_MAX_LENGTH", new global::haxe.lang.Null<int>(16, true));
            global::model.component.locale.LocaleComponent locale = null;
            // Same lazy locale cache as in the rewards callback; this first lookup supplies the
            // popup title.
            if (( global::ngui.Locale.m_template == null )) {
                global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                switch (lookup.index) {
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                        global::ngui.Locale.m_template = component;
                        break;
                    }
                    
                }
                
            }
            
            locale = global::ngui.Locale.m_template;
            global::model.component.locale.PreloadLocaleComponent preloadLocale = null;
            // The preload locale is needed here only for the continue button text.
            if (( global::ngui.Locale.m_preload == null )) {
                global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), ((object) (null) ), typeof(global::model.component.locale.PreloadLocaleComponent));
                switch (lookup.index) {
                    case 1:
                    {
                        global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (lookup.@params[0]) );
                        global::ngui.Locale.m_preload = component;
                        break;
                    }
                    
                }
                
            }
            
            preloadLocale = global::ngui.Locale.m_preload;
            global::ngui.RedeemCodeHelper_showRedeemCodePopup_50__Fun confirmFun;
            // The confirm handler is one stateless instance kept in the static __hx_current field.
            // It is created the first time it is needed and reused by later popups, and it only
            // returns Nothing.Success.
            if (( global::ngui.RedeemCodeHelper_showRedeemCodePopup_50__Fun.__hx_current != null )) {
                confirmFun = global::ngui.RedeemCodeHelper_showRedeemCodePopup_50__Fun.__hx_current;
            }
            else {
                confirmFun = new global::ngui.RedeemCodeHelper_showRedeemCodePopup_50__Fun();
                global::ngui.RedeemCodeHelper_showRedeemCodePopup_50__Fun.__hx_current = confirmFun;
            }
            
            global::haxe.lang.Function onConfirm = confirmFun;
            global::ngui.RedeemCodeHelper_showRedeemCodePopup_53__Fun closeFun;
            // The close handler is cached the same way and also just returns Nothing.Success.
            if (( global::ngui.RedeemCodeHelper_showRedeemCodePopup_53__Fun.__hx_current != null )) {
                closeFun = global::ngui.RedeemCodeHelper_showRedeemCodePopup_53__Fun.__hx_current;
            }
            else {
                closeFun = new global::ngui.RedeemCodeHelper_showRedeemCodePopup_53__Fun();
                global::ngui.RedeemCodeHelper_showRedeemCodePopup_53__Fun.__hx_current = closeFun;
            }
            
            global::haxe.lang.Function onClose = closeFun;
            global::model.component.locale.LocaleComponent entryLocale = null;
            // A repeat lookup of the same cache. Once the earlier lookup has stored the component,
            // this branch is skipped and entryLocale is the same object as locale.
            if (( global::ngui.Locale.m_template == null )) {
                global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                switch (lookup.index) {
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                        global::ngui.Locale.m_template = component;
                        break;
                    }
                    
                }
                
            }
            
            entryLocale = global::ngui.Locale.m_template;
            // onRedeem and onChange are bound to this helper instance through closures, so calls
            // through them reach the helper that opened this popup.
            global::haxe.lang.Function onRedeemFun = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onRedeem", (1580925403))) );
            global::haxe.lang.Function onChangeFun = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), "onChange", (387942383))) );
            // TextEntry receives maxLength, the settings_redeem_enter text, the Default field
            // type, the onRedeem and onChange closures and an empty string.
            global::ngui.NotificationUIType uiType = global::ngui.NotificationUIType.TextEntry(((int) (maxLength) ), entryLocale.settings_redeem_enter, global::ngui.TextFieldType.Default, ((global::haxe.lang.Function) (onRedeemFun) ), ((global::haxe.lang.Function) (onChangeFun) ), "");
            // The notification takes redeem_title as its title id, no title parameters, message id
            // 0, no message parameters, and the continue text for its button, which is paired with
            // onConfirm. It also takes 0 for the next optional int, no function for the slot after
            // that, then onClose and the text-entry body.
            global::ngui.Notification notification = new global::ngui.Notification(((int) (locale.redeem_title) ), ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), 0, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), ((int) (preloadLocale.button_continue) ), ((global::haxe.lang.Function) (onConfirm) ), new global::haxe.lang.Null<int>(0, true), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), ((global::haxe.lang.Function) (onClose) ), ((global::ngui.NotificationUIType) (uiType) ));
            // Popup results go to the static ErrorGameMode.onResult, the same handler used for the
            // outcome notification.
            global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (1748066140))) );
            global::ngui.PopupManager popupManager = null;
            // PopupManager is another singleton created on first use. The popup is shown with true
            // for its optional flag argument.
            if (( global::ngui.PopupManager.s_instance == null )) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            popupManager = global::ngui.PopupManager.s_instance;
            popupManager.show<object>(((global::ngui.UI) (notification) ), new global::haxe.lang.Null<bool>(true, true), ((global::haxe.lang.Function) (onResult) ));
        }
        
        
        /// <summary>
        /// Validates the whole current text on each call and overwrites m_isCodeValid, so only the
        /// last text seen decides whether submit goes to the server.
        /// </summary>
        public virtual void onChange(string text) {
            this.m_isCodeValid = global::utils.PromoCode.validate(text);
        }
        
        
        /// <summary>
        /// Submit handler. A code that failed validation never reaches the server: the InvalidCode
        /// notification is shown at once and Success is returned. A valid code shows the activity
        /// indicator, sends a RedeemCode request and waits on PlayerSystem's signaler; the filter
        /// then hides the indicator and shows the outcome.
        /// </summary>
        public virtual global::model.Result onRedeem(string text) {
            // The filter keeps this helper so that it can show the outcome notification on the
            // helper that sent the request.
            global::ngui.RedeemCodeHelper _gthis = this;
            if ( ! (this.m_isCodeValid) ) {
                this.showRedeemConfirmationNotif(global::model.service.promotion.CodeRedemptionStatus.InvalidCode);
                return ((global::model.Result) (((global::model.Nothing) (global::model.Nothing.Success))) );
            }
            
            // The indicator is shown before the request is sent. Only the filter hides it, and
            // only when it gets the event it is looking for.
            global::ui.ActivityIndicator.show();
            global::model.network.ServerRequest request = global::model.network.ServerRequest.RedeemCode(text);
            global::model.network.ServerDispatcher dispatcher = null;
            if (( global::model.network.ServerDispatcher.m_instance == null )) {
                global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
            }
            
            dispatcher = global::model.network.ServerDispatcher.m_instance;
            // The request is sent with no value for the optional flag argument, and nothing is
            // read back from dispatch itself.
            dispatcher.dispatch(((global::model.network.ServerRequest) (request) ), default(global::haxe.lang.Null<bool>));
            global::model.system.PlayerSystem playerSystem = null;
            if (( global::model.system.PlayerSystem.m_instance == null )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            playerSystem = global::model.system.PlayerSystem.m_instance;
            // The reply is expected as an event on PlayerSystem's signaler, not as a return value
            // from dispatch.
            hsl.Signaler<object> signaler = playerSystem.signaler;
            global::ngui.RedeemCodeHelper_onRedeem_73__Fun_0 filter = new global::ngui.RedeemCodeHelper_onRedeem_73__Fun_0(((global::ngui.RedeemCodeHelper) (_gthis) ));
            global::haxe.lang.Function current;
            // The completion callback is a cached, empty zero-argument function; all handling of
            // the reply happens in the filter.
            if (( global::ngui.RedeemCodeHelper_onRedeem_73__Fun.__hx_current != null )) {
                current = global::ngui.RedeemCodeHelper_onRedeem_73__Fun.__hx_current;
            }
            else {
                current = new global::ngui.RedeemCodeHelper_onRedeem_73__Fun();
                global::ngui.RedeemCodeHelper_onRedeem_73__Fun.__hx_current = (global::ngui.RedeemCodeHelper_onRedeem_73__Fun) current;
            }
            
            global::haxe.lang.Function onDone = current;
            // waitForSignalFiltered receives the signaler, the filter that decides which event
            // counts and acts on it, and the completion callback.
            global::utils.ClientAsyncOps.waitForSignalFiltered<object>(((hsl.Signaler<object>) (signaler) ), ((global::haxe.lang.Function) (filter) ), ((global::haxe.lang.Function) (onDone) ));
            // Returns Success as soon as the request is sent; the outcome is shown later, from the
            // filter.
            return ((global::model.Result) (((global::model.Nothing) (global::model.Nothing.Success))) );
        }
        
        
        /// <summary>
        /// Chooses a title, a message and optional message parameters from the status, then shows a
        /// notification with an OK button. Index 0 uses the success title and message. Indexes 1, 2
        /// and 3 use the shared error title with, in turn, a requirement-failure, an invalid-code
        /// or an already-redeemed message.
        /// </summary>
        public virtual void showRedeemConfirmationNotif(global::model.service.promotion.CodeRedemptionStatus status) {
            // Title and message are locale ids; a status index outside 0 to 3 leaves both at 0.
            int title = 0;
            int message = 0;
            // Message parameters start empty; only the requirement-failure branch adds one.
            global::haxe.root.Array<object> messageParams = new global::haxe.root.Array<object>(new object[]{});
            switch (status.index) {
                case 0:
                {
                    // For the success case, both the title and the message come from the main
                    // locale, each through its own cached lookup.
                    global::model.component.locale.LocaleComponent titleLocale = null;
                    if (( global::ngui.Locale.m_template == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_template = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    titleLocale = global::ngui.Locale.m_template;
                    title = titleLocale.redeem_success_title;
                    global::model.component.locale.LocaleComponent messageLocale = null;
                    if (( global::ngui.Locale.m_template == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_template = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    messageLocale = global::ngui.Locale.m_template;
                    message = messageLocale.redeem_success_message;
                    break;
                }
                
                
                case 1:
                {
                    // This case carries a RequirementCheck in params[0].
                    // Locale.translateRequirement turns it into display text, which is added as
                    // the message's single string parameter.
                    global::model.system.RequirementCheck requirement = ((global::model.system.RequirementCheck) (status.@params[0]) );
                    global::model.component.locale.PreloadLocaleComponent titleLocale = null;
                    if (( global::ngui.Locale.m_preload == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), ((object) (null) ), typeof(global::model.component.locale.PreloadLocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_preload = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    // Every error case takes error_title from the preload locale and its message
                    // from the main locale.
                    titleLocale = global::ngui.Locale.m_preload;
                    title = titleLocale.error_title;
                    global::model.component.locale.LocaleComponent messageLocale = null;
                    if (( global::ngui.Locale.m_template == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_template = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    messageLocale = global::ngui.Locale.m_template;
                    message = messageLocale.redeem_error_req_fail_message;
                    messageParams.push(((global::utils.StringParams) (global::utils.StringParams.String(global::ngui.Locale.translateRequirement(requirement))) ));
                    break;
                }
                
                
                case 2:
                {
                    global::model.component.locale.PreloadLocaleComponent titleLocale = null;
                    if (( global::ngui.Locale.m_preload == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), ((object) (null) ), typeof(global::model.component.locale.PreloadLocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_preload = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    titleLocale = global::ngui.Locale.m_preload;
                    title = titleLocale.error_title;
                    global::model.component.locale.LocaleComponent messageLocale = null;
                    if (( global::ngui.Locale.m_template == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_template = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    messageLocale = global::ngui.Locale.m_template;
                    // Message for status index 2, with no parameters.
                    message = messageLocale.redeem_error_invalid_message;
                    break;
                }
                
                
                case 3:
                {
                    global::model.component.locale.PreloadLocaleComponent titleLocale = null;
                    if (( global::ngui.Locale.m_preload == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), ((object) (null) ), typeof(global::model.component.locale.PreloadLocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_preload = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    titleLocale = global::ngui.Locale.m_preload;
                    title = titleLocale.error_title;
                    global::model.component.locale.LocaleComponent messageLocale = null;
                    if (( global::ngui.Locale.m_template == null )) {
                        global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale") ), ((object) (null) ), typeof(global::model.component.locale.LocaleComponent));
                        switch (lookup.index) {
                            case 1:
                            {
                                global::model.component.locale.LocaleComponent component = ((global::model.component.locale.LocaleComponent) (lookup.@params[0]) );
                                global::ngui.Locale.m_template = component;
                                break;
                            }
                            
                        }
                        
                    }
                    
                    messageLocale = global::ngui.Locale.m_template;
                    // Message for status index 3, with no parameters.
                    message = messageLocale.redeem_error_redeemed_message;
                    break;
                }
                
            }
            
            // The OK button text always comes from the preload locale, whatever the status.
            global::model.component.locale.PreloadLocaleComponent buttonLocale = null;
            if (( global::ngui.Locale.m_preload == null )) {
                global::model.Result lookup = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale") ), ((object) (null) ), typeof(global::model.component.locale.PreloadLocaleComponent));
                switch (lookup.index) {
                    case 1:
                    {
                        global::model.component.locale.PreloadLocaleComponent component = ((global::model.component.locale.PreloadLocaleComponent) (lookup.@params[0]) );
                        global::ngui.Locale.m_preload = component;
                        break;
                    }
                    
                }
                
            }
            
            buttonLocale = global::ngui.Locale.m_preload;
            // Unlike the shared popup handlers, this confirm handler is created for each
            // notification because it needs this status.
            global::haxe.lang.Function onConfirm = ((global::haxe.lang.Function) (new global::ngui.RedeemCodeHelper_showRedeemConfirmationNotif_110__Fun(((global::model.service.promotion.CodeRedemptionStatus) (status) ))) );
            // The notification is built with no title parameters, the chosen message and
            // parameters, and the OK button paired with onConfirm. The optional int, the two later
            // function slots and the UI type are all left at their defaults.
            global::ngui.Notification notification = new global::ngui.Notification(((int) (title) ), ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), ((int) (message) ), ((global::haxe.root.Array<object>) (messageParams) ), ((int) (buttonLocale.button_ok) ), ((global::haxe.lang.Function) (onConfirm) ), default(global::haxe.lang.Null<int>), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), ((global::haxe.lang.Function) (default(global::haxe.lang.Function)) ), ((global::ngui.NotificationUIType) (default(global::ngui.NotificationUIType)) ));
            global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", (1748066140))) );
            global::ngui.PopupManager popupManager = null;
            if (( global::ngui.PopupManager.s_instance == null )) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            popupManager = global::ngui.PopupManager.s_instance;
            popupManager.show<object>(((global::ngui.UI) (notification) ), new global::haxe.lang.Null<bool>(true, true), ((global::haxe.lang.Function) (onResult) ));
        }
        
        
        /// <summary>
        /// Dynamic field writes. The one constant handled here stores into m_isCodeValid after
        /// converting with Runtime.toBool and returns the value it was given; any other hash goes
        /// to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            int region = hash;
            switch (region) {
                case 1024369971:
                {
                    this.m_isCodeValid = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
            }
            
            return base.__hx_setField(@field, hash, value, handleProperties);
        }
        
        
        /// <summary>
        /// Dynamic reads. Each method's constant returns a new Closure bound to this instance, so
        /// two reads give two different closure objects. The field's constant returns
        /// m_isCodeValid, and anything else goes to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1515284802:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), "showRedeemConfirmationNotif", (1515284802));
                }
                
                
                case 1580925403:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), "onRedeem", (1580925403));
                }
                
                
                case 387942383:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), "onChange", (387942383));
                }
                
                
                case 117065286:
                {
                    return new global::haxe.lang.Closure(((object) (this) ), "showRedeemCodePopup", (117065286));
                }
                
                
                case 1024369971:
                {
                    return this.m_isCodeValid;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Dynamic calls. dynargs[0] is converted to the parameter type first. onRedeem's Result is
        /// returned, the three void methods break and return null, and unknown hashes go to the
        /// base class.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1515284802:
                {
                    this.showRedeemConfirmationNotif(((global::model.service.promotion.CodeRedemptionStatus) (dynargs[0]) ));
                    break;
                }
                
                
                case 1580925403:
                {
                    return this.onRedeem(global::haxe.lang.Runtime.toString(dynargs[0]));
                }
                
                
                case 387942383:
                {
                    this.onChange(global::haxe.lang.Runtime.toString(dynargs[0]));
                    break;
                }
                
                
                case 117065286:
                {
                    this.showRedeemCodePopup();
                    break;
                }
                
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return default(object);
        }
        
        
        /// <summary>
        /// Adds this class's one field name before the base class adds its own.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("m_isCodeValid");
            {
                base.__hx_getFields(baseArr);
            }
            
        }
        
    }
    
    
    /// <summary>
    /// Stateless confirm handler for the code-entry popup, shared through __hx_current; invoking it
    /// only returns Nothing.Success.
    /// </summary>
    public class RedeemCodeHelper_showRedeemCodePopup_50__Fun : haxe.lang.Function {
        
        public RedeemCodeHelper_showRedeemCodePopup_50__Fun() : base(0, 0) {
        }
        
        
        /// <summary>
        /// Single shared instance, filled by showRedeemCodePopup the first time it is needed.
        /// </summary>
        public static global::ngui.RedeemCodeHelper_showRedeemCodePopup_50__Fun __hx_current;
        
        public override object __hx_invoke0_o() {
            return ((global::model.Result) (((global::model.Nothing) (global::model.Nothing.Success))) );
        }
        
        
    }
    
    
    /// <summary>
    /// Stateless close handler for the code-entry popup, shared the same way; invoking it only
    /// returns Nothing.Success.
    /// </summary>
    public class RedeemCodeHelper_showRedeemCodePopup_53__Fun : haxe.lang.Function {
        
        public RedeemCodeHelper_showRedeemCodePopup_53__Fun() : base(0, 0) {
        }
        
        
        public static global::ngui.RedeemCodeHelper_showRedeemCodePopup_53__Fun __hx_current;
        
        public override object __hx_invoke0_o() {
            return ((global::model.Result) (((global::model.Nothing) (global::model.Nothing.Success))) );
        }
        
        
    }
    
    
    /// <summary>
    /// Filter applied to player events after a redeem request. It returns false for events it
    /// ignores and true once it has handled one.
    /// </summary>
    public class RedeemCodeHelper_onRedeem_73__Fun_0 : haxe.lang.Function {
        
        public RedeemCodeHelper_onRedeem_73__Fun_0(global::ngui.RedeemCodeHelper _g) : base(1, 0) {
            this._g = _g;
        }
        
        
        public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
            // Same two-slot argument handling, producing the PlayerEvent under test.
            global::model.system.@event.PlayerEvent playerEvent = ((global::model.system.@event.PlayerEvent) ((global::model.system.@event.PlayerEvent) ((object) (__fn_dyn1 == global::haxe.lang.Runtime.undefined ? ((global::model.system.@event.PlayerEvent) ((object) (__fn_float1))) : ((global::model.system.@event.PlayerEvent) (__fn_dyn1)))) ) );
            global::model.service.promotion.CodeRedemptionStatus status;
            int eventIndex = playerEvent.index;
            // Only an event whose index is 10 is treated as the redemption reply; any other event
            // returns false with no side effects.
            if (( eventIndex != 10 )) {
                return false;
            }
            else {
                // The status is read from params[0]. The indicator shown by onRedeem is hidden
                // before the outcome notification is shown on the captured helper.
                status = ((global::model.service.promotion.CodeRedemptionStatus) (playerEvent.@params[0]) );
                global::ui.ActivityIndicator.hide();
                this._g.showRedeemConfirmationNotif(status);
                return true;
            }
            
        }
        
        
        public global::ngui.RedeemCodeHelper _g;
        
    }
    
    
    /// <summary>
    /// Completion callback for the signal wait; it does nothing and returns null.
    /// </summary>
    public class RedeemCodeHelper_onRedeem_73__Fun : haxe.lang.Function {
        
        public RedeemCodeHelper_onRedeem_73__Fun() : base(0, 0) {
        }
        
        
        public static global::ngui.RedeemCodeHelper_onRedeem_73__Fun __hx_current;
        
        public override object __hx_invoke0_o() {
            return default(object);
        }
        
        
    }
    
    
    /// <summary>
    /// Confirm handler for the outcome notification; it keeps the status that notification reports.
    /// </summary>
    public class RedeemCodeHelper_showRedeemConfirmationNotif_110__Fun : haxe.lang.Function {
        
        public RedeemCodeHelper_showRedeemConfirmationNotif_110__Fun(global::model.service.promotion.CodeRedemptionStatus status) : base(0, 0) {
            this.status = status;
        }
        
        
        public override object __hx_invoke0_o() {
            bool redeemed = false;
            global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
            // Only status index 0, the case that shows the success message, clears all popups
            // through PopupManager. For any other status this handler does nothing else.
            int statusIndex = global::haxe.lang.Runtime.toInt(((object) (this.status.index) ));
            if (( statusIndex != 0 )) {
                redeemed = false;
            }
            else {
                redeemed = true;
            }
            
            if (redeemed) {
                popupManager = default(global::ngui.PopupManager);
                if (( global::ngui.PopupManager.s_instance == null )) {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                popupManager = global::ngui.PopupManager.s_instance;
                popupManager.clear();
            }
            
            // Always returns Nothing.Success, whether or not popups were cleared.
            return ((global::model.Nothing) (global::model.Nothing.Success) );
        }
        
        
        public global::model.service.promotion.CodeRedemptionStatus status;
        
    }
}
