/*
 * Shows the rewards screen for a point of interest: a postcard image, three reward cards that page
 * through one combined reward list, and, for raids, a rank and a leaderboard panel. The
 * constructor reads the POI's components. A POI reward event then stores the server rewards. Once
 * the intro flag is set, playPostServerAnim builds the cards and plays an intro sized to the
 * reward count, and the end of that animation enables closing. Closing first reveals unflipped
 * cards, then runs the close callback, reopens the screen if rewards remain, or reloads the world.
 * Leaderboard data comes through a separate request and event.
 */
namespace ngui.poi {
    using haxe.lang;
    using haxe.root;
    using UnityEngine;
    
    
    /// <summary>
    /// The reflection members at the end map name hashes to these fields and methods. A field that
    /// is added or renamed must also be listed in __hx_setField, __hx_getField and __hx_getFields.
    /// </summary>
    public class PostcardRewards : UI {
        
        /// <summary>
        /// Guards clearBackground and restoreBackground so the blur, world-HUD hide and widget-hide
        /// stacks get exactly one push and one pop per pair.
        /// </summary>
        public bool m_isBackgroundClear;
        
        /// <summary>
        /// When non-null, a screen with every card flipped closes by invoking this and nothing
        /// else, with no popup clearing, reward re-check or world reload.
        /// </summary>
        public Function m_closeCallback;
        
        public model.Faction m_faction;
        
        public model.entity.ModelEntity m_poi;
        
        public model.component.poi.POIComponent m_eventCom;
        
        /// <summary>
        /// Non-null only for raid POIs. It turns on the rank display in onPOIRewardEvent and the
        /// push-notification prompt in closeResults.
        /// </summary>
        public model.component.poi.RaidPOIComponent m_raidCom;
        
        public model.component.player.PlayerComponent m_playerCom;
        
        /// <summary>
        /// Rewards delivered by the POI reward event. Its items are copied into
        /// m_rewardReturnsEntries and shown ahead of any predetermined rewards.
        /// </summary>
        public model.system.RewardsReturn m_rewardsFromServer;
        
        /// <summary>
        /// Rewards known before any server reply. When null, playPostServerAnim waits for
        /// m_hasServerReply; when set, TreasureSystem turns them into display infos and no reply is
        /// waited for.
        /// </summary>
        public Array<object> m_predeterminedRewards;
        
        /// <summary>
        /// Server reward entries in server order. Together with m_rewardDisplayInfos they form one
        /// combined list whose first indices are these entries.
        /// </summary>
        public Array<object> m_rewardReturnsEntries;
        
        /// <summary>
        /// Display infos built from the predetermined rewards. Combined index n maps to element n
        /// minus m_rewardReturnsEntries.length.
        /// </summary>
        public Array<object> m_rewardDisplayInfos;
        
        /// <summary>
        /// Combined-list index shown by the first card. It moves in steps of the card count, so
        /// with three cards it takes the values 0, 3, 6 and so on.
        /// </summary>
        public int m_firstVisibleUnitReward;
        
        /// <summary>
        /// Wrappers over unitCard1..3 in the layout, rebuilt each time playPostServerAnim gets past
        /// its guards. The field is null until then, and both checkFlippedAllCards and onUpdate
        /// allow for that.
        /// </summary>
        public Array<object> m_unitCards;
        
        public GameObject m_rootObj;
        
        public Button m_leftCardButton;
        
        public Button m_rightCardButton;
        
        public Button m_acceptButton;
        
        public GameObject m_leaderboardObject;
        
        /// <summary>
        /// Row objects read through the dynamic fields rank, name and guildName, each a UILabel.
        /// The length of this array sets how many leaderboard rows are filled.
        /// </summary>
        public Array<object> m_leaderboard;
        
        /// <summary>
        /// Set by onPOIRewardEvent. playPostServerAnim waits on it only when there are no
        /// predetermined rewards.
        /// </summary>
        public bool m_hasServerReply;
        
        /// <summary>
        /// Must be true before playPostServerAnim builds anything; until then every call reports
        /// success and does nothing.
        /// </summary>
        public bool m_isIntroAnimDone;
        
        /// <summary>
        /// Set when the intro card animation ends. It gates outside-click closing and drives
        /// enableOutsideClickButton in onUpdate.
        /// </summary>
        public bool m_isEndAnimDone;
        
        /// <summary>
        /// Entries from the last handled leaderboard event, cast to LeaderboardEntry when read.
        /// </summary>
        public Array<object> m_leaderboardData;
        
        /// <summary>
        /// Index of the entry shown in the first leaderboard row. onLeaderboardEvent points it at
        /// the player's own entry.
        /// </summary>
        public int m_leaderboardDisplayPosition;
        
        public Button m_leftLeaderboardButton;
        
        public Button m_rightLeaderboardButton;
        
        public GameObject m_leaderboardRankGroup;
        
        /// <summary>
        /// Resource path of the postcard texture, taken from the POI's WorldLocationComponent.
        /// </summary>
        public string m_postcardImg;
        
        /// <summary>
        /// Builds an instance without running __hx_ctor_ngui_poi_PostcardRewards, so every field
        /// keeps its default value. __hx_createEmpty uses this path.
        /// </summary>
        public PostcardRewards(global::haxe.lang.EmptyObject empty) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
        }
        
        public PostcardRewards(global::model.Faction faction, global::model.entity.ModelEntity poi, Array<object> predeterminedRewards, Function closeCallback) : 
                base(global::haxe.lang.EmptyObject.EMPTY) {
            // Delegates to the static helper, which stores the arguments and reads the POI's
            // components.
            global::ngui.poi.PostcardRewards.__hx_ctor_ngui_poi_PostcardRewards(this, faction, poi, predeterminedRewards, closeCallback);
        }
        
        /// <summary>
        /// Requires poi to carry a WorldLocationComponent, because its postcard field is read
        /// without a null check. A POI without a RaidPOIComponent leaves m_raidCom null, which
        /// marks a non-raid screen.
        /// </summary>
        public static void __hx_ctor_ngui_poi_PostcardRewards(global::ngui.poi.PostcardRewards self, global::model.Faction faction, global::model.entity.ModelEntity poi, Array<object> predeterminedRewards, Function closeCallback) {
            // Assigned ahead of the base setup. restoreBackground checks this flag, so it must
            // read false until clearBackground runs.
            self.m_isBackgroundClear = false;
            UI.__hx_ctor_ngui_UI(self);
            self.m_closeCallback = closeCallback;
            self.m_faction = faction;
            self.m_poi = poi;
            global::model.component.poi.POIComponent eventCom = null;
            System.Type eventComType = typeof(global::model.component.poi.POIComponent);
            // Each lookup first tries the entity's type-keyed component map and only on a miss
            // falls back to getComponent_. The two branches differ only in where the component
            // comes from.
            if (self.m_poi.m_componentTypeMap.exists(eventComType)) {
                eventCom = ((global::model.component.poi.POIComponent) (((object) (((global::model.component.ModelComponent) (self.m_poi.m_componentTypeMap.@get(eventComType).value)) ))) );
            }
            else {
                eventCom = ((global::model.component.poi.POIComponent) (self.m_poi.getComponent_<object>(eventComType)) );
            }
            
            self.m_eventCom = eventCom;
            global::model.component.poi.RaidPOIComponent raidCom = null;
            System.Type raidComType = typeof(global::model.component.poi.RaidPOIComponent);
            if (self.m_poi.m_componentTypeMap.exists(raidComType)) {
                raidCom = ((global::model.component.poi.RaidPOIComponent) (((object) (((global::model.component.ModelComponent) (self.m_poi.m_componentTypeMap.@get(raidComType).value)) ))) );
            }
            else {
                raidCom = ((global::model.component.poi.RaidPOIComponent) (self.m_poi.getComponent_<object>(raidComType)) );
            }
            
            self.m_raidCom = raidCom;
            self.m_hasServerReply = false;
            self.m_isIntroAnimDone = false;
            self.m_isEndAnimDone = false;
            // Null means the rewards come from the server reply; non-null means they are already
            // known.
            self.m_predeterminedRewards = predeterminedRewards;
            global::model.component.world.WorldLocationComponent locationCom = null;
            System.Type locationComType = typeof(global::model.component.world.WorldLocationComponent);
            if (self.m_poi.m_componentTypeMap.exists(locationComType)) {
                locationCom = ((global::model.component.world.WorldLocationComponent) (((object) (((global::model.component.ModelComponent) (self.m_poi.m_componentTypeMap.@get(locationComType).value)) ))) );
            }
            else {
                locationCom = ((global::model.component.world.WorldLocationComponent) (self.m_poi.getComponent_<object>(locationComType)) );
            }
            
            self.m_postcardImg = locationCom.postcard;
            // Outside clicks are routed to onClickOutside, which closes nothing until the end
            // animation is done.
            self.setAllowOutsideClicks(true);
        }
        
        /// <summary>
        /// Used by reflection to create an instance with default fields.
        /// </summary>
        public static new object __hx_createEmpty() {
            return new global::ngui.poi.PostcardRewards(global::haxe.lang.EmptyObject.EMPTY);
        }
        
        /// <summary>
        /// Expects arr as [faction as int, entity, predetermined rewards array, close callback];
        /// the int is cast to the Faction enum.
        /// </summary>
        public static new object __hx_create(Array arr) {
            return new global::ngui.poi.PostcardRewards(((global::model.Faction) (((int) (arr[0]) ))), ((global::model.entity.ModelEntity) (arr[1]) ), ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (arr[2]) ))) ), ((Function) (arr[3]) ));
        }
        
        /// <summary>
        /// Layout loaded for this screen. Its hierarchy must contain POIGroup/postcard and
        /// unitCard1Group/unitCard1 through unitCard3Group/unitCard3 for the lookups in this class.
        /// </summary>
        public override string getPrefabName() {
            return "UI/Layouts/layout_POIRewardsCollectedResults";
        }
        
        public override void onLoaded(Function __return) {
            global::ngui.poi.PostcardRewards self = this;
            // The base load runs first and then the wrapping function object, which holds this
            // instance and the caller's __return.
            base.onLoaded(new global::ngui.poi.PostcardRewards_onLoaded_121__Fun(self, __return));
        }
        
        /// <summary>
        /// Unbinding both handlers here covers a screen closed before a reward or leaderboard reply
        /// arrives, because each handler otherwise unbinds itself only when it runs.
        /// restoreBackground does nothing unless clearBackground ran.
        /// </summary>
        public override void onDestroy() {
            // A new Closure for the same instance and method is handed to unbind. Removal depends
            // on the signaler matching it to the closure that was bound.
            Function unbinder0 = new global::haxe.lang.Closure(this, "onPOIRewardEvent", 1716348480);
            global::model.system.POISystem poiSystem;
            // The system singleton is created on first use if it is absent, so the read below
            // never gets null.
            if (global::model.system.POISystem.m_instance == null) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            poiSystem = global::model.system.POISystem.m_instance;
            poiSystem.signaler.unbind(unbinder0);
            Function unbinder1 = new global::haxe.lang.Closure(this, "onLeaderboardEvent", 1184334620);
            global::model.system.LeaderboardSystem leaderboardSystem;
            if (global::model.system.LeaderboardSystem.m_instance == null) {
                global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
            }
            leaderboardSystem = global::model.system.LeaderboardSystem.m_instance;
            leaderboardSystem.signaler.unbind(unbinder1);
            this.restoreBackground();
            base.onDestroy();
        }
        
        /// <summary>
        /// Hides the postcard texture until the load completes. The completion function receives
        /// the texture component and this screen so it can show the image.
        /// </summary>
        public virtual void startLoadingPostcard() {
            global::ngui.poi.PostcardRewards self = this;
            UITexture postcardImagePointer = ((UITexture) (self.getComponentOfType<object>("POIGroup/postcard", typeof(UITexture))) );
            ((UnityEngine.Component) (postcardImagePointer)).gameObject.SetActive(false);
            global::utils.ResourceDomain domain = self.getUIDomain();
            string loadThis = self.m_postcardImg;
            Function onDone = ((Function) (new global::ngui.poi.PostcardRewards_startLoadingPostcard_213__Fun_0(postcardImagePointer, self)) );
            int loadingCount = 0;
            // Counts requests per path in the domain. A path with no entry starts at 0, so the
            // first request stores 1 and a second pending one stores 2.
            if (domain.m_loadingResources.exists(loadThis)) {
                loadingCount = domain.m_loadingResources.@get(loadThis).value;
            }
            
            domain.m_loadingResources.@set(loadThis, loadingCount + 1);
            // The load callback receives the path and the domain as well as onDone, so it can
            // reach the same counter entry before handing on the texture.
            domain.getResource_<object>(loadThis, typeof(global::UnityEngine.Texture2D), null, new global::ngui.poi.PostcardRewards_startLoadingPostcard_213__Fun(loadThis, domain, onDone));
        }
        
        /// <summary>
        /// Works in stages across clicks. While any card holding a reward is unflipped, it calls
        /// showInfo on each such card and returns without closing. The next call, with all cards
        /// flipped, closes through one of three routes.
        /// </summary>
        public virtual global::model.Result closeResults() {
            if (!this.checkFlippedAllCards()) {
                int cardIndex = 0;
                Array<object> cards = this.m_unitCards;
                while (cardIndex < cards.length) {
                    global::ngui.RewardCard card = ((global::ngui.RewardCard) (cards[cardIndex]) );
                    cardIndex++;
                    if ((!card.flipped && card.hasRewardSet())) {
                        global::model.Result showResult = (global::model.Result) (card.showInfo());
                        // Result index 0 is the error case. The first card that fails stops the
                        // loop, its message is returned, and later cards stay unflipped.
                        switch (showResult.index) {
                            case 0:
                            {
                                string error = Runtime.toString(showResult.@params[0]);
                                return global::model.Result.Error(error);
                            }
                            
                        }
                        
                    }
                    
                }
                
                return global::model.Nothing.Success;
            }
            
            // A supplied close callback replaces all of the steps below.
            if (this.m_closeCallback != null) {
                this.m_closeCallback.__hx_invoke0_o();
                return global::model.Nothing.Success;
            }
            
            global::ngui.PopupManager popupManager;
            if (global::ngui.PopupManager.s_instance == null) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            popupManager = global::ngui.PopupManager.s_instance;
            // Popups are cleared before the reward query, so they are already gone if the query
            // returns an error.
            popupManager.clear();
            bool hasItemRewards = default(bool);
            global::model.system.POISystem poiSystem;
            if (global::model.system.POISystem.m_instance == null) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            poiSystem = global::model.system.POISystem.m_instance;
            // Index 0 carries an error message; index 1 carries a bool saying whether the POI
            // still has rewards to collect.
            global::model.Result collectResult = poiSystem.hasRewardsToCollect(this.m_poi.instanceID);
            switch (collectResult.index) {
                case 0:
                {
                    string error = Runtime.toString(collectResult.@params[0]);
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    bool success = Runtime.toBool(collectResult.@params[0]);
                    hasItemRewards = success;
                    break;
                }
                
            }
            
            // With rewards left, a fresh screen for the same POI opens modally with no
            // predetermined rewards and no callback. It waits for a server reply and, when
            // finished, runs this same close logic again.
            if (hasItemRewards) {
                global::ngui.poi.PostcardRewards rewards = new global::ngui.poi.PostcardRewards(this.m_faction, this.m_poi, null, null);
                Function callback = new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140);
                global::ngui.PopupManager modalManager;
                if (global::ngui.PopupManager.s_instance == null) {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                modalManager = global::ngui.PopupManager.s_instance;
                modalManager.showModal(((global::ngui.UI) (rewards) ), default(global::haxe.lang.Null<bool>), callback);
                return global::model.Nothing.Success;
            }
            
            // Only raid POIs prompt about push notifications.
            if (this.m_raidCom != null) {
                global::ngui.PushNotificationPrompt.onRaidComplete();
            }
            
            global::model.network.ServerDispatcher dispatcher;
            if (global::model.network.ServerDispatcher.m_instance == null) {
                global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
            }
            dispatcher = global::model.network.ServerDispatcher.m_instance;
            // With no callback and no rewards left, the screen ends by asking the server for a
            // world reload.
            dispatcher.dispatch(global::model.network.ServerRequest.WorldLoad, default(global::haxe.lang.Null<bool>));
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Ignores outside clicks until the card animation has finished. After that, each click
        /// runs one stage of closeResults.
        /// </summary>
        public override global::model.Result onClickOutside() {
            if (this.m_isEndAnimDone) {
                return this.closeResults();
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Can be called early: it reports success without doing any work while waiting for the
        /// server, before the intro flag is set, or after destruction. Past those guards it builds
        /// the combined reward list, wraps the three card objects and plays an intro chosen by
        /// reward count. It then calls __return with 0 and a Result.
        /// </summary>
        public virtual void playPostServerAnim(Function __return) {
            bool waitingForServer = false;
            // Only a screen without predetermined rewards waits for the server; one with them goes
            // ahead without a reply.
            if (!(!(this.m_predeterminedRewards == null))) {
                waitingForServer = !(this.m_hasServerReply);
            }
            
            // The cast to UnityEngine.Object uses Unity's equality operator, which also treats a
            // destroyed GameObject as null.
            if ((((((( waitingForServer ) || !(this.m_isIntroAnimDone))) || this.m_destroyed)) || ((((UnityEngine.Object) (this.gameObject) ) == null)))) {
                __return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
            }
            else {
                // Both lists are rebuilt from empty, so a repeated pass does not duplicate
                // entries.
                this.m_rewardReturnsEntries = new Array<object>(new object[]{});
                this.m_rewardDisplayInfos = new Array<object>(new object[]{});
                // Server entries go first. When predetermined rewards and a server reply are both
                // present, the list holds both.
                if (this.m_rewardsFromServer != null) {
                    int itemIndex = 0;
                    Array<object> items = this.m_rewardsFromServer.items;
                    while (itemIndex < items.length) {
                        global::model.system.RewardsReturnItemEntry item = ((global::model.system.RewardsReturnItemEntry) (items[itemIndex]) );
                        itemIndex++;
                        this.m_rewardReturnsEntries.push(item);
                    }
                    
                }
                
                if (this.m_predeterminedRewards != null) {
                    global::model.system.TreasureSystem treasureSystem;
                    if (global::model.system.TreasureSystem.m_instance == null) {
                        global::model.system.TreasureSystem.m_instance = new global::model.system.TreasureSystem();
                    }
                    treasureSystem = global::model.system.TreasureSystem.m_instance;
                    // TreasureSystem converts the predetermined rewards into display infos. On
                    // error, __return gets the error and no cards or animation are set up.
                    global::model.Result displayResult = treasureSystem.getRewardDisplayData(this.m_predeterminedRewards);
                    switch (displayResult.index) {
                        case 0:
                        {
                            string error = Runtime.toString(displayResult.@params[0]);
                            __return.__hx_invoke1_o(((double) (0) ), global::model.Result.Error(error));
                            break;
                        }
                        
                        case 1:
                        {
                            // Display infos are copied in order and stay untyped objects until
                            // setRewardDisplayInfo receives them.
                            Array<object> displayInfosFromTreasure = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (displayResult.@params[0]) ))) );
                            {
                                int infoIndex = 0;
                                while (infoIndex < displayInfosFromTreasure.length) {
                                    object info = displayInfosFromTreasure[infoIndex];
                                    infoIndex++;
                                    this.m_rewardDisplayInfos.push(info);
                                }
                                
                            }
                            
                            // Restarts paging at the first reward and replaces any earlier card
                            // wrappers.
                            this.m_firstVisibleUnitReward = 0;
                            this.m_unitCards = new Array<object>(new object[]{});
                            {
                                int cardCounter = 0;
                                // Exactly three cards are built whatever the reward count;
                                // updateVisibleCards deactivates any card with nothing to show.
                                while (cardCounter < 3) {
                                    int i = cardCounter++;
                                    // Card i is found as unitCard(i+1)Group and then unitCard(i+1)
                                    // inside it, so i = 0 looks up unitCard1Group and then
                                    // unitCard1.
                                    GameObject cardGroup = global::utils.UnityUtils.findGameObject(this.m_rootObj, Runtime.concat(Runtime.concat("unitCard", Runtime.toString((i + 1))), "Group"));
                                    GameObject cardObj = global::utils.UnityUtils.findGameObject(cardGroup, Runtime.concat("unitCard", Runtime.toString((i + 1))));
                                    global::model.Faction faction = this.m_faction;
                                    global::utils.ResourceDomain domain = this.getUIDomain();
                                    // The card callback is one function object cached in its
                                    // static __hx_current and reused by every card on every
                                    // screen.
                                    global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun_0 cardCallback = global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun_0.__hx_current;
                                    if (cardCallback == null) {
                                        cardCallback = new global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun_0();
                                        global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun_0.__hx_current = cardCallback;
                                    }
                                    global::ngui.RewardCard unitCard = new global::ngui.RewardCard(cardObj, faction, domain, ((Function) (cardCallback) ), default(global::haxe.lang.Null<bool>));
                                    this.m_unitCards.push(unitCard);
                                }
                                
                            }
                            
                            // Assigns rewards to the cards and sets the page arrows before the
                            // animation starts.
                            this.updateVisibleCards();
                            string anim = null;
                            // Picks an intro by total rewards: 0 or 1 use cards1, 2 and 3 have
                            // their own, and 4 or more all use cards4. For example, 2 server
                            // entries plus 5 display infos make 7, which uses cards4, and the rest
                            // are reached by paging.
                            int rewardCount = (this.m_rewardReturnsEntries.length + this.m_rewardDisplayInfos.length);
                            if ((((rewardCount == 0) || ((rewardCount == 1))) )) {
                                anim = "layout_POIResults_intro2_cards1";
                            }
                            else if ((rewardCount == 2)) {
                                anim = "layout_POIResults_intro2_cards2";
                            }
                            else if ((rewardCount == 3)) {
                                anim = "layout_POIResults_intro2_cards3";
                            }
                            else {
                                anim = "layout_POIResults_intro2_cards4";
                            }
                            
                            // onEndAnimComplete runs when the intro ends and sets m_isEndAnimDone.
                            // __return is called right away, not when the animation ends.
                            global::ngui.UIAnimation.findAndCreateAnim(this.m_rootObj, anim).play(default(global::haxe.lang.Null<double>), new global::haxe.lang.Closure(this, "onEndAnimComplete", 98707974));
                            __return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                            break;
                        }
                        
                    }
                    
                }
                else {
                    // Without predetermined rewards only server entries exist and the display-info
                    // list stays empty. The same card setup follows, using this branch's own
                    // cached callback.
                    this.m_firstVisibleUnitReward = 0;
                    this.m_unitCards = new Array<object>(new object[]{});
                    {
                        int cardCounter = 0;
                        while (cardCounter < 3) {
                            int i = cardCounter++;
                            GameObject cardGroup = global::utils.UnityUtils.findGameObject(this.m_rootObj, Runtime.concat(Runtime.concat("unitCard", Runtime.toString((i + 1))), "Group"));
                            GameObject cardObj = global::utils.UnityUtils.findGameObject(cardGroup, Runtime.concat("unitCard", Runtime.toString((i + 1))));
                            global::model.Faction faction = this.m_faction;
                            global::utils.ResourceDomain domain = this.getUIDomain();
                            global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun cardCallback = global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun.__hx_current;
                            if (cardCallback == null) {
                                cardCallback = new global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun();
                                global::ngui.poi.PostcardRewards_playPostServerAnim_300__Fun.__hx_current = cardCallback;
                            }
                            global::ngui.RewardCard unitCard = new global::ngui.RewardCard(cardObj, faction, domain, ((Function) (cardCallback) ), default(global::haxe.lang.Null<bool>));
                            this.m_unitCards.push(unitCard);
                        }
                        
                    }
                    
                    this.updateVisibleCards();
                    string anim = null;
                    int rewardCount = (this.m_rewardReturnsEntries.length + this.m_rewardDisplayInfos.length);
                    if ((((rewardCount == 0) || ((rewardCount == 1))) )) {
                        anim = "layout_POIResults_intro2_cards1";
                    }
                    else if ((rewardCount == 2)) {
                        anim = "layout_POIResults_intro2_cards2";
                    }
                    else if ((rewardCount == 3)) {
                        anim = "layout_POIResults_intro2_cards3";
                    }
                    else {
                        anim = "layout_POIResults_intro2_cards4";
                    }
                    
                    global::ngui.UIAnimation.findAndCreateAnim(this.m_rootObj, anim).play(default(global::haxe.lang.Null<double>), new global::haxe.lang.Closure(this, "onEndAnimComplete", 98707974));
                    __return.__hx_invoke1_o(((double) (0) ), global::model.Nothing.Success);
                }
                
            }
            
        }
        
        /// <summary>
        /// Passes the animation result to ErrorGameMode.onResult, then marks the animation done.
        /// That lets outside clicks close the screen and turns on the outside-click button on the
        /// next onUpdate.
        /// </summary>
        public virtual void onEndAnimComplete(global::model.Result result) {
            global::controller.gamemode.ErrorGameMode.onResult(result);
            this.m_isEndAnimDone = true;
        }
        
        /// <summary>
        /// Card k shows combined index m_firstVisibleUnitReward + k: server entries below
        /// m_rewardReturnsEntries.length, display infos after them, and a deactivated card object
        /// past the end. With 2 entries, 3 infos and first index 3, card 0 shows info 1, card 1
        /// shows info 2, and card 2 is hidden.
        /// </summary>
        public virtual void updateVisibleCards() {
            int unitRewardIndex = this.m_firstVisibleUnitReward;
            int cardIndex = 0;
            Array<object> cards = this.m_unitCards;
            while (cardIndex < cards.length) {
                global::ngui.RewardCard unitCard = ((global::ngui.RewardCard) (cards[cardIndex]) );
                cardIndex++;
                if ((unitRewardIndex < this.m_rewardReturnsEntries.length)) {
                    unitCard.setRewardsReturnItemEntry(((global::model.system.RewardsReturnItemEntry) (this.m_rewardReturnsEntries[unitRewardIndex]) ));
                }
                else if ((unitRewardIndex < (this.m_rewardReturnsEntries.length + this.m_rewardDisplayInfos.length))) {
                    unitCard.setRewardDisplayInfo(this.m_rewardDisplayInfos[(unitRewardIndex - this.m_rewardReturnsEntries.length)]);
                }
                else {
                    unitCard.m_cardObj.SetActive(false);
                }
                
                unitRewardIndex++;
            }
            
            // Arrows appear only when rewards outnumber cards. With 5 rewards and 3 cards, first
            // index 0 shows only the right arrow because 0 < 5 - 3; first index 3 shows only the
            // left arrow.
            if ((((this.m_rewardReturnsEntries.length + this.m_rewardDisplayInfos.length)) > this.m_unitCards.length)) {
                this.m_leftCardButton.setShowing((this.m_firstVisibleUnitReward > 0));
                this.m_rightCardButton.setShowing((this.m_firstVisibleUnitReward < ((((this.m_rewardReturnsEntries.length + this.m_rewardDisplayInfos.length)) - this.m_unitCards.length))));
            }
            else {
                this.m_leftCardButton.setShowing(false);
                this.m_rightCardButton.setShowing(false);
            }
            
        }
        
        /// <summary>
        /// Steps back a whole page and rejects any move below 0. With three cards, index 3 goes to
        /// 0, and from 0 it stays put.
        /// </summary>
        public virtual global::model.Result onMoveRewardsLeft() {
            int newTopUnit = (this.m_firstVisibleUnitReward - this.m_unitCards.length);
            if ((newTopUnit >= 0)) {
                this.m_firstVisibleUnitReward = newTopUnit;
                this.updateVisibleCards();
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Steps forward a whole page while the new first index still names a reward. With 4
        /// rewards, 0 moves to 3; with 3 rewards, the move from 0 to 3 is rejected.
        /// </summary>
        public virtual global::model.Result onMoveRewardsRight() {
            int newTopUnit = (this.m_firstVisibleUnitReward + this.m_unitCards.length);
            if ((newTopUnit < ((this.m_rewardReturnsEntries.length + this.m_rewardDisplayInfos.length)))) {
                this.m_firstVisibleUnitReward = newTopUnit;
                this.updateVisibleCards();
            }
            
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// True when no cards exist yet, the list is empty, or every card is either flipped or
        /// holds no reward; cards with no reward never block closing.
        /// </summary>
        public virtual bool checkFlippedAllCards() {
            bool flippedAll = true;
            if (this.m_unitCards != null) {
                int cardIndex = 0;
                Array<object> cards = this.m_unitCards;
                while (cardIndex < cards.length) {
                    global::ngui.RewardCard card = ((global::ngui.RewardCard) (cards[cardIndex]) );
                    cardIndex++;
                    if ((!card.flipped && card.hasRewardSet())) {
                        flippedAll = false;
                        break;
                    }
                    
                }
                
            }
            
            return flippedAll;
        }
        
        /// <summary>
        /// Runs every frame: updates each card, sets the accept button label from the flip state,
        /// and enables the outside-click button once the end animation is done.
        /// </summary>
        public override void onUpdate(double deltaTime) {
            base.onUpdate(deltaTime);
            // Measured before the cards' own updates, so a flip made during this frame's card
            // update shows in the label on the next frame.
            bool flippedAll = this.checkFlippedAllCards();
            if (this.m_unitCards != null) {
                int cardIndex = 0;
                Array<object> cards = this.m_unitCards;
                while (cardIndex < cards.length) {
                    global::ngui.RewardCard card = ((global::ngui.RewardCard) (cards[cardIndex]) );
                    cardIndex++;
                    card.onUpdate(deltaTime);
                }
                
            }
            
            int label = 0;
            if (flippedAll) {
                // Each locale component is loaded once into a static cache on Locale and reused. A
                // failed lookup leaves the cache unset, so the lookup runs again on the next
                // frame.
                global::model.component.locale.PreloadLocaleComponent locale = null;
                if (global::ngui.Locale.m_preload == null) {
                    global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", null, typeof(global::model.component.locale.PreloadLocaleComponent));
                    switch (preloadResult.index) {
                        case 1:
                        {
                            global::model.component.locale.PreloadLocaleComponent success = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                            global::ngui.Locale.m_preload = success;
                            break;
                        }
                        
                    }
                    
                }
                
                locale = global::ngui.Locale.m_preload;
                // When every card is flipped the button reads continue; otherwise it reads view
                // rewards, matching closeResults revealing the cards on the next click.
                label = locale.button_continue;
            }
            else {
                global::model.component.locale.LocaleComponent locale = null;
                if (global::ngui.Locale.m_template == null) {
                    global::model.Result templateResult = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", null, typeof(global::model.component.locale.LocaleComponent));
                    switch (templateResult.index) {
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent success = ((global::model.component.locale.LocaleComponent) (templateResult.@params[0]) );
                            global::ngui.Locale.m_template = success;
                            break;
                        }
                        
                    }
                    
                }
                
                locale = global::ngui.Locale.m_template;
                label = locale.mission_results_view_rewards;
            }
            
            this.m_acceptButton.setLabel(label, null);
            this.enableOutsideClickButton(this.m_isEndAnimDone);
        }
        
        /// <summary>
        /// Handles the server's reward reply once: it unbinds itself first, so this screen ignores
        /// later POI reward events. params[0] holds the rewards and params[1] the player's rank.
        /// </summary>
        public virtual void onPOIRewardEvent(global::model.system.@event.POIRewardEvent @event) {
            Function unbinder = new global::haxe.lang.Closure(this, "onPOIRewardEvent", 1716348480);
            global::model.system.POISystem poiSystem;
            if (global::model.system.POISystem.m_instance == null) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            poiSystem = global::model.system.POISystem.m_instance;
            poiSystem.signaler.unbind(unbinder);
            int rank = Runtime.toInt(@event.@params[1]);
            global::model.system.RewardsReturn rewards = ((global::model.system.RewardsReturn) (@event.@params[0]) );
            // Rank is shown only for raids; a rank of 0 or below hides the rank group.
            if (this.m_raidCom != null) {
                if ((rank > 0)) {
                    this.setRank(rank);
                }
                else {
                    this.m_leaderboardRankGroup.SetActive(false);
                }
                
            }
            
            this.m_rewardsFromServer = rewards;
            // Marks the reply so playPostServerAnim stops waiting. The call below runs the card
            // setup now if the intro flag is already set.
            this.m_hasServerReply = true;
            global::ngui.poi.PostcardRewards self = this;
            // The result of the call goes to one function object cached in its static
            // __hx_current.
            global::ngui.poi.PostcardRewards_onPOIRewardEvent_407__Fun animCallback = global::ngui.poi.PostcardRewards_onPOIRewardEvent_407__Fun.__hx_current;
            if (animCallback == null) {
                animCallback = new global::ngui.poi.PostcardRewards_onPOIRewardEvent_407__Fun();
                global::ngui.poi.PostcardRewards_onPOIRewardEvent_407__Fun.__hx_current = animCallback;
            }
            self.playPostServerAnim(animCallback);
        }
        
        /// <summary>
        /// Binds the leaderboard handler before sending the request so the reply cannot arrive
        /// unheard. A failed leaderboard ID lookup returns the error with the handler still bound,
        /// and onDestroy removes it.
        /// </summary>
        public virtual global::model.Result requestLeaderboardUpdate() {
            Function unbinder = new global::haxe.lang.Closure(this, "onLeaderboardEvent", 1184334620);
            global::model.system.LeaderboardSystem leaderboardSystem;
            if (global::model.system.LeaderboardSystem.m_instance == null) {
                global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
            }
            leaderboardSystem = global::model.system.LeaderboardSystem.m_instance;
            leaderboardSystem.signaler.bind(unbinder);
            string leaderboardID = null;
            global::model.system.POISystem poiSystem;
            if (global::model.system.POISystem.m_instance == null) {
                global::model.system.POISystem.m_instance = new global::model.system.POISystem();
            }
            poiSystem = global::model.system.POISystem.m_instance;
            global::model.Result idResult = poiSystem.getLeaderboardID(this.m_poi.instanceID);
            switch (idResult.index) {
                case 0:
                {
                    string error = Runtime.toString(idResult.@params[0]);
                    return global::model.Result.Error(error);
                }
                
                case 1:
                {
                    string success = Runtime.toString(idResult.@params[0]);
                    leaderboardID = success;
                    break;
                }
                
            }
            
            // Asks for the board around the player, passing 10 as the neighbor count.
            global::model.network.ServerRequest request = global::model.network.ServerRequest.LeaderboardLoadNeighbors(leaderboardID, 10);
            global::model.network.ServerDispatcher dispatcher;
            if (global::model.network.ServerDispatcher.m_instance == null) {
                global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
            }
            dispatcher = global::model.network.ServerDispatcher.m_instance;
            dispatcher.dispatch(request, default(global::haxe.lang.Null<bool>));
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Handles only event index 0, whose params[1] carries the entries. It unbinds after
        /// storing them, so only the first such event per request is used.
        /// </summary>
        public virtual void onLeaderboardEvent(global::model.system.@event.LeaderboardEvent @event) {
            int eventIndex = @event.index;
            switch (eventIndex) {
                case 0:
                {
                    Array<object> leaderboard = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (@event.@params[1]) ))) );
                    this.m_leaderboardData = leaderboard;
                    Function unbinder = new global::haxe.lang.Closure(this, "onLeaderboardEvent", 1184334620);
                    global::model.system.LeaderboardSystem leaderboardSystem;
                    if (global::model.system.LeaderboardSystem.m_instance == null) {
                        global::model.system.LeaderboardSystem.m_instance = new global::model.system.LeaderboardSystem();
                    }
                    leaderboardSystem = global::model.system.LeaderboardSystem.m_instance;
                    leaderboardSystem.signaler.unbind(unbinder);
                    {
                        int entryIndex = 0;
                        int entryCount = this.m_leaderboardData.length;
                        // Scans every entry for the signed-in player's id. If the id appears more
                        // than once, the last match wins; if it is absent, the position keeps its
                        // previous value, which is 0 on a fresh screen.
                        while (entryIndex < entryCount) {
                            int i = entryIndex++;
                            string playerID = null;
                            if (global::model.system.PlayerSystem.m_instance == null) {
                                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                            }
                            // The id comes from the session service. The PlayerSystem singleton is
                            // created if absent but is not read here.
                            playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
                            if (string.Equals(((global::model.db.LeaderboardEntry) (this.m_leaderboardData[i]) ).playerData.id, playerID)) {
                                this.m_leaderboardDisplayPosition = i;
                            }
                            
                        }
                        
                    }
                    
                    this.updateLeaderboardDisplay();
                    // The display is updated first, which blanks every row for an empty board, and
                    // then the whole leaderboard object is hidden.
                    if ((this.m_leaderboardData.length == 0)) {
                        this.m_leaderboardObject.SetActive(false);
                    }
                    
                    break;
                }
                
            }
            
        }
        
        /// <summary>
        /// Scrolls one row. The range is kept only by which arrows updateLeaderboardDisplay shows.
        /// </summary>
        public virtual global::model.Result onLeaderboardRight() {
            this.m_leaderboardDisplayPosition++;
            this.updateLeaderboardDisplay();
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Scrolls back one row, relying on the left arrow being hidden at position 0.
        /// </summary>
        public virtual global::model.Result onLeaderboardLeft() {
            this.m_leaderboardDisplayPosition--;
            this.updateLeaderboardDisplay();
            return global::model.Nothing.Success;
        }
        
        /// <summary>
        /// Fills each row i from entry position + i, or blanks it past the end. The right arrow
        /// shows while entries remain beyond a three-row window: with 10 entries and position 6,
        /// the rows show entries 6, 7 and 8, right shows because 10 &gt; 9, and left shows because
        /// 6 &gt; 0.
        /// </summary>
        public virtual void updateLeaderboardDisplay() {
            this.m_rightLeaderboardButton.setShowing((this.m_leaderboardData.length > (this.m_leaderboardDisplayPosition + 3)));
            this.m_leftLeaderboardButton.setShowing((this.m_leaderboardDisplayPosition > 0));
            int rowIndex = 0;
            int rowCount = this.m_leaderboard.length;
            while (rowIndex < rowCount) {
                int i = rowIndex++;
                object leaderboardDisplay = this.m_leaderboard[i];
                if ((this.m_leaderboardData.length > (this.m_leaderboardDisplayPosition + i))) {
                    global::model.db.LeaderboardEntry entry = ((global::model.db.LeaderboardEntry) (this.m_leaderboardData[(this.m_leaderboardDisplayPosition + i)]) );
                    ((global::UILabel) (Runtime.getField(leaderboardDisplay, "rank", 1269058988, true)) ).text = Runtime.concat(Runtime.concat("", Runtime.toString(((object) (entry.rank)))), ".");
                    ((global::UILabel) (Runtime.getField(leaderboardDisplay, "name", 1224700491, true)) ).text = entry.playerData.name;
                    ((global::UILabel) (Runtime.getField(leaderboardDisplay, "guildName", 133346718, true)) ).text = entry.guildName;
                }
                else {
                    ((global::UILabel) (Runtime.getField(leaderboardDisplay, "rank", 1269058988, true)) ).text = ((string) ("") );
                    ((global::UILabel) (Runtime.getField(leaderboardDisplay, "name", 1224700491, true)) ).text = ((string) ("") );
                    ((global::UILabel) (Runtime.getField(leaderboardDisplay, "guildName", 133346718, true)) ).text = ((string) ("") );
                }
                
            }
            
        }
        
        /// <summary>
        /// Fills the rank group with the rank followed by a dot, so 3 becomes "3.", and with the
        /// display name from m_playerCom.
        /// </summary>
        public virtual void setRank(int rank) {
            global::UILabel leaderboardPlacePointer = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_leaderboardRankGroup, "leaderboardPlaceField", typeof(global::UILabel))) );
            global::UILabel leaderboardUsernamePointer = ((global::UILabel) (global::utils.UnityUtils.findComponent<object>(this.m_leaderboardRankGroup, "leaderboardUsernameField", typeof(global::UILabel))) );
            leaderboardPlacePointer.text = Runtime.concat(Runtime.concat("", Runtime.toString(((object) (rank)))), ".");
            leaderboardUsernamePointer.text = this.m_playerCom.displayName;
        }
        
        /// <summary>
        /// Blurs the world, hides the world HUD, raises the widget-hide semaphore and hides the
        /// metagame HUD. While the flag is set, a repeated call does nothing, which keeps it paired
        /// one-to-one with restoreBackground.
        /// </summary>
        public virtual void clearBackground() {
            if (!(this.m_isBackgroundClear)) {
                global::ui.UIManager blurManager;
                if (global::ui.UIManager.s_instance == null) {
                    global::ui.UIManager.s_instance = new global::ui.UIManager();
                }
                blurManager = global::ui.UIManager.s_instance;
                blurManager.blur.push();
                global::ui.UIManager.pushHideWorldHUD();
                global::ui.UIManager widgetManager;
                if (global::ui.UIManager.s_instance == null) {
                    global::ui.UIManager.s_instance = new global::ui.UIManager();
                }
                widgetManager = global::ui.UIManager.s_instance;
                widgetManager.widgetHideSemaphore.push();
                global::ngui.MetagameHUD.hideAll();
                this.m_isBackgroundClear = true;
            }
            
        }
        
        /// <summary>
        /// Undoes clearBackground by popping the blur, the widget-hide semaphore and the world-HUD
        /// hide, then showing the metagame HUD. It is skipped unless clearBackground ran, so
        /// onDestroy can call it every time without unbalancing the shared stacks.
        /// </summary>
        public virtual void restoreBackground() {
            if (this.m_isBackgroundClear) {
                global::ui.UIManager blurManager;
                if (global::ui.UIManager.s_instance == null) {
                    global::ui.UIManager.s_instance = new global::ui.UIManager();
                }
                blurManager = global::ui.UIManager.s_instance;
                blurManager.blur.pop();
                global::ui.UIManager widgetManager;
                if (global::ui.UIManager.s_instance == null) {
                    global::ui.UIManager.s_instance = new global::ui.UIManager();
                }
                widgetManager = global::ui.UIManager.s_instance;
                widgetManager.widgetHideSemaphore.pop();
                global::ui.UIManager.popHideWorldHUD();
                global::ngui.MetagameHUD.showAll();
                this.m_isBackgroundClear = false;
            }
            
        }
        
        /// <summary>
        /// Float setter used by reflection. Only the two int fields are handled, and the int cast
        /// truncates, so 2.7 stores 2; other hashes go to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1743837280:
                {
                    this.m_leaderboardDisplayPosition = ((int) (value) );
                    return value;
                }
                
                case 2059817639:
                {
                    this.m_firstVisibleUnitReward = ((int) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Reflection setter keyed by name hash. Each case casts value to the field's type and
        /// returns it unchanged, and unknown hashes fall through to the base class.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1263537569:
                {
                    this.m_postcardImg = Runtime.toString(value);
                    return value;
                }
                
                case 19867528:
                {
                    this.m_leaderboardRankGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1910089253:
                {
                    this.m_rightLeaderboardButton = ((Button) (value) );
                    return value;
                }
                
                case 1258582070:
                {
                    this.m_leftLeaderboardButton = ((Button) (value) );
                    return value;
                }
                
                case 1743837280:
                {
                    this.m_leaderboardDisplayPosition = ((int) (Runtime.toInt(value)) );
                    return value;
                }
                
                case 264395957:
                {
                    this.m_leaderboardData = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                    return value;
                }
                
                case 1679513554:
                {
                    this.m_isEndAnimDone = Runtime.toBool(value);
                    return value;
                }
                
                case 737757283:
                {
                    this.m_isIntroAnimDone = Runtime.toBool(value);
                    return value;
                }
                
                case 252926207:
                {
                    this.m_hasServerReply = Runtime.toBool(value);
                    return value;
                }
                
                case 1291290859:
                {
                    this.m_leaderboard = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                    return value;
                }
                
                case 1029013002:
                {
                    this.m_leaderboardObject = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 135426412:
                {
                    this.m_acceptButton = ((Button) (value) );
                    return value;
                }
                
                case 253220812:
                {
                    this.m_rightCardButton = ((Button) (value) );
                    return value;
                }
                
                case 1548023195:
                {
                    this.m_leftCardButton = ((Button) (value) );
                    return value;
                }
                
                case 655452643:
                {
                    this.m_rootObj = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 2052662765:
                {
                    this.m_unitCards = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                    return value;
                }
                
                case 2059817639:
                {
                    this.m_firstVisibleUnitReward = ((int) (Runtime.toInt(value)) );
                    return value;
                }
                
                case 1627581572:
                {
                    this.m_rewardDisplayInfos = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                    return value;
                }
                
                case 2039961070:
                {
                    this.m_rewardReturnsEntries = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                    return value;
                }
                
                case 1918018946:
                {
                    this.m_predeterminedRewards = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value) ))) );
                    return value;
                }
                
                case 796136319:
                {
                    this.m_rewardsFromServer = ((global::model.system.RewardsReturn) (value) );
                    return value;
                }
                
                case 991102414:
                {
                    this.m_playerCom = ((global::model.component.player.PlayerComponent) (value) );
                    return value;
                }
                
                case 252602373:
                {
                    this.m_raidCom = ((global::model.component.poi.RaidPOIComponent) (value) );
                    return value;
                }
                
                case 1746271641:
                {
                    this.m_eventCom = ((global::model.component.poi.POIComponent) (value) );
                    return value;
                }
                
                case 30268792:
                {
                    this.m_poi = ((global::model.entity.ModelEntity) (value) );
                    return value;
                }
                
                case 844471178:
                {
                    // Faction travels as an int in dynamic values and is cast back to the enum
                    // here.
                    this.m_faction = ((global::model.Faction) (((int) (((object) (value) )) )) );
                    return value;
                }
                
                case 931322635:
                {
                    this.m_closeCallback = ((Function) (value) );
                    return value;
                }
                
                case 371013219:
                {
                    this.m_isBackgroundClear = Runtime.toBool(value);
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Reflection getter: method hashes return a new Closure bound to this instance, field
        /// hashes return the field value, and any other hash goes to the base class.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 74083548:
                {
                    return new global::haxe.lang.Closure(this, "restoreBackground", 74083548);
                }
                
                case 750935003:
                {
                    return new global::haxe.lang.Closure(this, "clearBackground", 750935003);
                }
                
                case 287870574:
                {
                    return new global::haxe.lang.Closure(this, "setRank", 287870574);
                }
                
                case 328585518:
                {
                    return new global::haxe.lang.Closure(this, "updateLeaderboardDisplay", 328585518);
                }
                
                case 659891013:
                {
                    return new global::haxe.lang.Closure(this, "onLeaderboardLeft", 659891013);
                }
                
                case 976668382:
                {
                    return new global::haxe.lang.Closure(this, "onLeaderboardRight", 976668382);
                }
                
                case 1184334620:
                {
                    return new global::haxe.lang.Closure(this, "onLeaderboardEvent", 1184334620);
                }
                
                case 2011232407:
                {
                    return new global::haxe.lang.Closure(this, "requestLeaderboardUpdate", 2011232407);
                }
                
                case 1716348480:
                {
                    return new global::haxe.lang.Closure(this, "onPOIRewardEvent", 1716348480);
                }
                
                case 1722973320:
                {
                    return new global::haxe.lang.Closure(this, "onUpdate", 1722973320);
                }
                
                case 1130857020:
                {
                    return new global::haxe.lang.Closure(this, "checkFlippedAllCards", 1130857020);
                }
                
                case 1730315016:
                {
                    return new global::haxe.lang.Closure(this, "onMoveRewardsRight", 1730315016);
                }
                
                case 2001836635:
                {
                    return new global::haxe.lang.Closure(this, "onMoveRewardsLeft", 2001836635);
                }
                
                case 783437434:
                {
                    return new global::haxe.lang.Closure(this, "updateVisibleCards", 783437434);
                }
                
                case 98707974:
                {
                    return new global::haxe.lang.Closure(this, "onEndAnimComplete", 98707974);
                }
                
                case 384671752:
                {
                    return new global::haxe.lang.Closure(this, "playPostServerAnim", 384671752);
                }
                
                case 41431420:
                {
                    return new global::haxe.lang.Closure(this, "onClickOutside", 41431420);
                }
                
                case 925388830:
                {
                    return new global::haxe.lang.Closure(this, "closeResults", 925388830);
                }
                
                case 1562675850:
                {
                    return new global::haxe.lang.Closure(this, "startLoadingPostcard", 1562675850);
                }
                
                case 2083579291:
                {
                    return new global::haxe.lang.Closure(this, "onDestroy", 2083579291);
                }
                
                case 941375108:
                {
                    return new global::haxe.lang.Closure(this, "onLoaded", 941375108);
                }
                
                case 2025283365:
                {
                    return new global::haxe.lang.Closure(this, "getPrefabName", 2025283365);
                }
                
                case 1263537569:
                {
                    return this.m_postcardImg;
                }
                
                case 19867528:
                {
                    return this.m_leaderboardRankGroup;
                }
                
                case 1910089253:
                {
                    return this.m_rightLeaderboardButton;
                }
                
                case 1258582070:
                {
                    return this.m_leftLeaderboardButton;
                }
                
                case 1743837280:
                {
                    return this.m_leaderboardDisplayPosition;
                }
                
                case 264395957:
                {
                    return this.m_leaderboardData;
                }
                
                case 1679513554:
                {
                    return this.m_isEndAnimDone;
                }
                
                case 737757283:
                {
                    return this.m_isIntroAnimDone;
                }
                
                case 252926207:
                {
                    return this.m_hasServerReply;
                }
                
                case 1291290859:
                {
                    return this.m_leaderboard;
                }
                
                case 1029013002:
                {
                    return this.m_leaderboardObject;
                }
                
                case 135426412:
                {
                    return this.m_acceptButton;
                }
                
                case 253220812:
                {
                    return this.m_rightCardButton;
                }
                
                case 1548023195:
                {
                    return this.m_leftCardButton;
                }
                
                case 655452643:
                {
                    return this.m_rootObj;
                }
                
                case 2052662765:
                {
                    return this.m_unitCards;
                }
                
                case 2059817639:
                {
                    return this.m_firstVisibleUnitReward;
                }
                
                case 1627581572:
                {
                    return this.m_rewardDisplayInfos;
                }
                
                case 2039961070:
                {
                    return this.m_rewardReturnsEntries;
                }
                
                case 1918018946:
                {
                    return this.m_predeterminedRewards;
                }
                
                case 796136319:
                {
                    return this.m_rewardsFromServer;
                }
                
                case 991102414:
                {
                    return this.m_playerCom;
                }
                
                case 252602373:
                {
                    return this.m_raidCom;
                }
                
                case 1746271641:
                {
                    return this.m_eventCom;
                }
                
                case 30268792:
                {
                    return this.m_poi;
                }
                
                case 844471178:
                {
                    return this.m_faction;
                }
                
                case 931322635:
                {
                    return this.m_closeCallback;
                }
                
                case 371013219:
                {
                    return this.m_isBackgroundClear;
                }
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Numeric getter for the two int fields, widened to double.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1743837280:
                {
                    return ((double) (this.m_leaderboardDisplayPosition) );
                }
                
                case 2059817639:
                {
                    return ((double) (this.m_firstVisibleUnitReward) );
                }
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        /// <summary>
        /// Dispatches a method call by name hash. The hashes for onClickOutside, onLoaded,
        /// onUpdate, getPrefabName and onDestroy go through the slower name-based call. Void
        /// methods fall through to return null, while methods with results return them directly.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, Array dynargs) {
            switch (hash) {
                case 41431420:
                case 941375108:
                case 1722973320:
                case 2025283365:
                case 2083579291:
                {
                    return Runtime.slowCallField(this, @field, dynargs);
                }
                
                case 74083548:
                {
                    this.restoreBackground();
                    break;
                }
                
                case 750935003:
                {
                    this.clearBackground();
                    break;
                }
                
                case 287870574:
                {
                    this.setRank(((int) (Runtime.toInt(dynargs[0])) ));
                    break;
                }
                
                case 328585518:
                {
                    this.updateLeaderboardDisplay();
                    break;
                }
                
                case 659891013:
                {
                    return this.onLeaderboardLeft();
                }
                
                case 976668382:
                {
                    return this.onLeaderboardRight();
                }
                
                case 1184334620:
                {
                    this.onLeaderboardEvent(((global::model.system.@event.LeaderboardEvent) (dynargs[0]) ));
                    break;
                }
                
                case 2011232407:
                {
                    return this.requestLeaderboardUpdate();
                }
                
                case 1716348480:
                {
                    this.onPOIRewardEvent(((global::model.system.@event.POIRewardEvent) (dynargs[0]) ));
                    break;
                }
                
                case 1130857020:
                {
                    return this.checkFlippedAllCards();
                }
                
                case 1730315016:
                {
                    return this.onMoveRewardsRight();
                }
                
                case 2001836635:
                {
                    return this.onMoveRewardsLeft();
                }
                
                case 783437434:
                {
                    this.updateVisibleCards();
                    break;
                }
                
                case 98707974:
                {
                    this.onEndAnimComplete(((global::model.Result) (dynargs[0]) ));
                    break;
                }
                
                case 384671752:
                {
                    this.playPostServerAnim(((Function) (dynargs[0]) ));
                    break;
                }
                
                case 925388830:
                {
                    return this.closeResults();
                }
                
                case 1562675850:
                {
                    this.startLoadingPostcard();
                    break;
                }
                
                default:
                {
                    return base.__hx_invokeField(@field, hash, dynargs);
                }
                
            }
            
            return null;
        }
        
        /// <summary>
        /// Adds this class's field names for reflection and then the base class's.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("m_postcardImg");
            baseArr.push("m_leaderboardRankGroup");
            baseArr.push("m_rightLeaderboardButton");
            baseArr.push("m_leftLeaderboardButton");
            baseArr.push("m_leaderboardDisplayPosition");
            baseArr.push("m_leaderboardData");
            baseArr.push("m_isEndAnimDone");
            baseArr.push("m_isIntroAnimDone");
            baseArr.push("m_hasServerReply");
            baseArr.push("m_leaderboard");
            baseArr.push("m_leaderboardObject");
            baseArr.push("m_acceptButton");
            baseArr.push("m_rightCardButton");
            baseArr.push("m_leftCardButton");
            baseArr.push("m_rootObj");
            baseArr.push("m_unitCards");
            baseArr.push("m_firstVisibleUnitReward");
            baseArr.push("m_rewardDisplayInfos");
            baseArr.push("m_rewardReturnsEntries");
            baseArr.push("m_predeterminedRewards");
            baseArr.push("m_rewardsFromServer");
            baseArr.push("m_playerCom");
            baseArr.push("m_raidCom");
            baseArr.push("m_eventCom");
            baseArr.push("m_poi");
            baseArr.push("m_faction");
            baseArr.push("m_closeCallback");
            baseArr.push("m_isBackgroundClear");
            base.__hx_getFields(baseArr);
        }
    }
}
