/*
 * Builds and drives one row of a guild roster UI, binding a member's player info to a Unity prefab
 * that holds four child groups (default, applicant, menu and gift chooser). The constructor finds
 * every label, sprite and button under those groups once, then picks the first mode from whether
 * the guild component already lists the member. switchMode is the single place that fills the
 * labels for a mode and turns exactly one group on. The button handlers call the shared
 * GuildSystem and ServerDispatcher singletons with the member's id, and some of them re-enter
 * switchMode. The remaining overrides expose the fields and methods by name to the Haxe runtime's
 * dynamic access.
 */
using System;
using haxe.lang;

namespace ngui.guild {
    /// <summary>
    /// A list row for one guild member or applicant; it implements the runtime's dynamic-object
    /// interface, so its fields can also be read, written and invoked by name.
    /// </summary>
    public class GuildMemberListEntry : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// Builds an instance without running any initialisation; __hx_createEmpty uses this, and
        /// every field stays at its default until set.
        /// </summary>
        public GuildMemberListEntry(haxe.lang.EmptyObject empty) {
        }

        /// <summary>
        /// Main constructor; all the work happens in the static __hx_ctor method so that the
        /// runtime can run the same setup on an object it has already allocated.
        /// </summary>
        public GuildMemberListEntry(UI parent, UnityEngine.GameObject gameObject, int index, object member, model.entity.ModelEntity guild, haxe.lang.Function refreshGuildCallback, haxe.lang.Function selectCallback) {
            __hx_ctor_ngui_guild_GuildMemberListEntry(this, parent, gameObject, index, member, guild, refreshGuildCallback, selectCallback);
        }

        /// <summary>
        /// Sets the online threshold when the type is first used.
        /// </summary>
        static GuildMemberListEntry() {
            // Compared against the gap between DateUtils.now() and a member's lastUpdateTime in
            // switchMode.
            global::ngui.guild.GuildMemberListEntry.OFFLINE_TIME = ((int) (300000) );
        }

        /// <summary>
        /// Stores the inputs, finds every UI child under gameObject, labels the buttons, and then
        /// shows the first mode. member is a dynamic object that must carry the fields playerInfo
        /// and giftAmount. guild must have a GuildComponent, and that component must know the
        /// member's id.
        /// </summary>
        public static void __hx_ctor_ngui_guild_GuildMemberListEntry(global::ngui.guild.GuildMemberListEntry self, UI parent, UnityEngine.GameObject gameObject, int index, object member, global::model.entity.ModelEntity guild, haxe.lang.Function refreshGuildCallback, haxe.lang.Function selectCallback) {
            self.m_parentUI = parent;
            self.m_refreshGuildCallback = refreshGuildCallback;
            self.m_selectCallback = selectCallback;
            self.m_gameObject = gameObject;
            // The member object is untyped, so its fields are read by name and key through the
            // runtime; giftAmount comes through the numeric getter and is then cast to int.
            self.playerInfo = ((global::model.PlayerInfo) (global::haxe.lang.Runtime.getField(member, "playerInfo", 679285871, true)) );
            self.giftAmount = ((int) (global::haxe.lang.Runtime.getField_f(member, "giftAmount", 241506792, true)) );
            self.m_guild = guild;
            self.index = index;
            // The GuildComponent is taken from the entity's type map when it is cached there, and
            // otherwise from getComponent_. The same two-step lookup recurs in switchMode,
            // refreshUser and onPromote.
            global::model.component.guild.GuildComponent guildComponent = null;
            global::System.Type guildComponentType = typeof(global::model.component.guild.GuildComponent);
            if (self.m_guild.m_componentTypeMap.exists(guildComponentType)) {
                guildComponent = ((global::model.component.guild.GuildComponent) (self.m_guild.m_componentTypeMap.@get(guildComponentType).value) );
            }
            else {
                guildComponent = ((global::model.component.guild.GuildComponent) (self.m_guild.getComponent_<object>(guildComponentType)) );
            }
            
            string playerID = default(string);
            if (global::model.system.PlayerSystem.m_instance == null) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.session.ISessionService)) ))) ).get_playerID();
            // The menu permission is worked out only here, from the listed member's id and the
            // session player's id. It is stored in m_menuEnabled and never recomputed, so a later
            // change of rank has no effect on this row until it is rebuilt.
            self.m_menuEnabled = guildComponent.canPerformGuildAction(self.playerInfo.id, playerID);
            UnityEngine.Transform transform = self.m_gameObject.transform;
            // Each group is reached by child name under the row's root transform. Transform.Find
            // returns null when the child is missing, so the prefab has to contain defaultGroup,
            // applicantGroup, menuGroup and chooserGroup.
            self.defaultMode = ((UnityEngine.GameObject) (((UnityEngine.Component) (transform.Find(((string) ("defaultGroup")) )) ).gameObject) );
            self.memberTitle = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.defaultMode.transform.Find(((string) ("guildTitleField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.memberLevel = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.defaultMode.transform.Find(((string) ("playerLevelField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.memberName = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.defaultMode.transform.Find(((string) ("playerNameField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.memberXP = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.defaultMode.transform.Find(((string) ("playerGuildXPField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.memberOnline = ((UISprite) (global::hugs.ComponentMethods.getTypedComponent<object>(self.defaultMode.transform.Find(((string) ("onlineField")) ), ((global::System.Type) (typeof(UISprite)) ))) );
            self.memberOffline = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.defaultMode.transform.Find(((string) ("offlineField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.memberCompletedQuest = ((UnityEngine.GameObject) (((UnityEngine.Component) (self.defaultMode.transform.Find(((string) ("iconQuestCompleted")) )) ).gameObject) );
            // The arrow in the default group opens the menu. The closure calls onMenuOpen by name
            // through __hx_invokeField, using the same key as that case.
            self.menuButton = ((Button) (new Button(self.defaultMode, ((string) ("btnArrow")) , new global::haxe.lang.Closure(self, ((string) ("onMenuOpen")) , 769262920), ((ButtonToggleType) (null) ))) );
            self.pvpLeague = ((UITexture) (global::hugs.ComponentMethods.getTypedComponent<object>(self.defaultMode.transform.Find(((string) ("Texture")) ), ((global::System.Type) (typeof(UITexture)) ))) );
            // The applicant group reuses child names such as playerNameField. That works because
            // each lookup starts from its own group's transform.
            self.applicantMode = ((UnityEngine.GameObject) (((UnityEngine.Component) (transform.Find(((string) ("applicantGroup")) )) ).gameObject) );
            self.applicantName = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.applicantMode.transform.Find(((string) ("playerNameField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.applicantLevel = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.applicantMode.transform.Find(((string) ("playerLevelField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.applicantTitle = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.applicantMode.transform.Find(((string) ("guildTitleField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.applicantApproveButton = ((Button) (new Button(self.applicantMode, ((string) ("btnApprove")) , new global::haxe.lang.Closure(self, ((string) ("onApprove")) , 701828590), ((ButtonToggleType) (null) ))) );
            // Loads the shared locale template on first use. A Result with index 1 carries the
            // component in params[0]; with any other index m_template is left as it was. The same
            // block is repeated before each setLabel that reads the template.
            if (Locale.m_template == null) {
                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                if (localeResult.index == 1) {
                    Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                }
            }
            
            self.applicantApproveButton.setLabel(Locale.m_template.guild_member_approve, ((global::haxe.root.Array<object>) (null) ));
            self.applicantDenyButton = ((Button) (new Button(self.applicantMode, ((string) ("btnDeny")) , new global::haxe.lang.Closure(self, ((string) ("onDeny")) , 1693475531), ((ButtonToggleType) (null) ))) );
            if (Locale.m_template == null) {
                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                if (localeResult.index == 1) {
                    Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                }
            }
            
            self.applicantDenyButton.setLabel(Locale.m_template.guild_member_deny, ((global::haxe.root.Array<object>) (null) ));
            ((UnityEngine.Component) (self.applicantMode.transform.Find(((string) ("playerVPField")) )) ).gameObject.SetActive(false);
            ((UnityEngine.Component) (self.applicantMode.transform.Find(((string) ("vpIcon")) )) ).gameObject.SetActive(false);
            // The menu group holds the level and name labels and the demote, promote, kick, report
            // and close buttons.
            self.menuGroup = ((UnityEngine.GameObject) (((UnityEngine.Component) (transform.Find(((string) ("menuGroup")) )) ).gameObject) );
            self.menuLevel = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.menuGroup.transform.Find(((string) ("playerLevelField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.menuName = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.menuGroup.transform.Find(((string) ("playerNameField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.menuDemoteButton = ((Button) (new Button(self.menuGroup, ((string) ("btnDemote")) , new global::haxe.lang.Closure(self, ((string) ("onDemote")) , 1261863891), ((ButtonToggleType) (null) ))) );
            if (Locale.m_template == null) {
                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                if (localeResult.index == 1) {
                    Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                }
            }
            
            self.menuDemoteButton.setLabel(Locale.m_template.guild_member_demote, ((global::haxe.root.Array<object>) (null) ));
            self.menuPromoteButton = ((Button) (new Button(self.menuGroup, ((string) ("btnPromote")) , new global::haxe.lang.Closure(self, ((string) ("onPromote")) , 1335432353), ((ButtonToggleType) (null) ))) );
            if (Locale.m_template == null) {
                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                if (localeResult.index == 1) {
                    Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                }
            }
            
            self.menuPromoteButton.setLabel(Locale.m_template.guild_member_promote, ((global::haxe.root.Array<object>) (null) ));
            self.menuKickButton = ((Button) (new Button(self.menuGroup, ((string) ("btnKick")) , new global::haxe.lang.Closure(self, ((string) ("onKick")) , 1771298949), ((ButtonToggleType) (null) ))) );
            if (Locale.m_template == null) {
                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                if (localeResult.index == 1) {
                    Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                }
            }
            
            self.menuKickButton.setLabel(Locale.m_template.guild_member_kick, ((global::haxe.root.Array<object>) (null) ));
            self.menuReportButton = ((Button) (new Button(self.menuGroup, ((string) ("btnReport")) , new global::haxe.lang.Closure(self, ((string) ("onReport")) , 1714500403), ((ButtonToggleType) (null) ))) );
            if (Locale.m_template == null) {
                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                if (localeResult.index == 1) {
                    Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                }
            }
            
            self.menuReportButton.setLabel(Locale.m_template.guild_member_report, ((global::haxe.root.Array<object>) (null) ));
            // The report button is labelled but disabled, so presses on it are not acted on.
            self.menuReportButton.enable(false);
            // The close arrow has the same child name as the default group's arrow but sits under
            // menuGroup, so it is a different object bound to onMenuClose.
            self.menuClose = ((Button) (new Button(self.menuGroup, ((string) ("btnArrow")) , new global::haxe.lang.Closure(self, ((string) ("onMenuClose")) , 92169338), ((ButtonToggleType) (null) ))) );
            // The gift chooser group is found under the child name chooserGroup and stored as
            // giftGroup.
            self.giftGroup = ((UnityEngine.GameObject) (((UnityEngine.Component) (transform.Find(((string) ("chooserGroup")) )) ).gameObject) );
            self.giftTitle = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.giftGroup.transform.Find(((string) ("guildTitleField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.giftLevel = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.giftGroup.transform.Find(((string) ("playerLevelField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.giftName = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.giftGroup.transform.Find(((string) ("playerNameField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.giftXP = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(self.giftGroup.transform.Find(((string) ("playerGuildXPField")) ), ((global::System.Type) (typeof(UILabel)) ))) );
            self.giftButtonGroup = ((UnityEngine.GameObject) (global::utils.UnityUtils.findGameObject(self.giftGroup, ((string) ("btnGroup")) )) );
            // All three gift buttons start hidden. The gift branch of switchMode later builds
            // Button wrappers for them and decides which ones to show.
            global::utils.UnityUtils.findGameObject(self.giftButtonGroup, ((string) ("btnCurrency")) ).SetActive(false);
            global::utils.UnityUtils.findGameObject(self.giftButtonGroup, ((string) ("btnCheck")) ).SetActive(false);
            global::utils.UnityUtils.findGameObject(self.giftButtonGroup, ((string) ("btnGive")) ).SetActive(false);
            {
                // Rows at odd indices hide their bgList backgrounds to alternate the look. For
                // example, index 3 gives 3 % 2 = 1 and is altered, while index 4 gives 0 and is
                // left as is. A negative odd index gives -1 in C#, which is also nonzero. This
                // must come after giftGroup is assigned, because setAlternateBackground reaches
                // into all four groups.
                int mod = self.index % 2;
                bool hasRemainder = (mod != 0);
                if (hasRemainder) {
                    self.setAlternateBackground();
                }
            }
            // A member that is already in the guild's members map starts in the default view, and
            // anyone else starts as an applicant. Any error Result is passed to
            // ErrorGameMode.onResult, because a constructor cannot return it.
            global::controller.gamemode.ErrorGameMode.onResult(self.switchMode(((ListEntryMode) (((guildComponent.members.exists(self.playerInfo.id)) ? (((ListEntryMode) (ListEntryMode.Default)) ) : (((ListEntryMode) (ListEntryMode.Applicant)) )) )) ));
        }

        /// <summary>
        /// Runtime factory that produces an instance without running setup.
        /// </summary>
        public static object __hx_createEmpty() {
            return new global::ngui.guild.GuildMemberListEntry(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }

        /// <summary>
        /// Runtime factory that reads the constructor arguments by position: parent, gameObject,
        /// index (converted with toInt), member, guild, refresh callback, select callback.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.guild.GuildMemberListEntry(((UI) (arr[0]) ), ((UnityEngine.GameObject) (arr[1]) ), global::haxe.lang.Runtime.toInt(arr[2]), arr[3], ((global::model.entity.ModelEntity) (arr[4]) ), ((haxe.lang.Function) (arr[5]) ), ((haxe.lang.Function) (arr[6]) ));
        }

        /// <summary>
        /// Fills the widgets for the requested mode, works out whether the menu arrow is shown, and
        /// activates only the matching group. It returns Success, or an Error when the session
        /// player, the PvP rating template or a league cannot be loaded. m_mode is assigned before
        /// those lookups, so an error return leaves m_mode changed while the groups keep the
        /// visibility from the previous call.
        /// </summary>
        public virtual global::model.Result switchMode(ListEntryMode mode) {
            // Asking for the menu when m_menuEnabled is false changes nothing, and the call still
            // reports success.
            if (((global::haxe.lang.Runtime.refEq(mode, ListEntryMode.Menu)) && ( !this.m_menuEnabled ))) {
                return global::model.Nothing.Success;
            }
            
            global::model.component.guild.GuildComponent guildComponent = null;
            global::System.Type guildComponentType = typeof(global::model.component.guild.GuildComponent);
            if (this.m_guild.m_componentTypeMap.exists(guildComponentType)) {
                guildComponent = ((global::model.component.guild.GuildComponent) (this.m_guild.m_componentTypeMap.@get(guildComponentType).value) );
            }
            else {
                guildComponent = ((global::model.component.guild.GuildComponent) (this.m_guild.getComponent_<object>(guildComponentType)) );
            }
            
            // The member's rank comes from getMemberRank; a Result with index 1 holds the rank as
            // an int in params[0]. If no rank is found, the entry is treated as Recruit.
            global::model.component.guild.GuildRank rank = ((global::model.component.guild.GuildRank) (global::model.component.guild.GuildRank.Leader) );
            global::model.Result rankResult = guildComponent.getMemberRank(this.playerInfo.id);
            if (rankResult.index == 1) {
                rank = ((global::model.component.guild.GuildRank) (((int) (rankResult.@params[0]) )) );
            }
            else {
                rank = ((global::model.component.guild.GuildRank) (global::model.component.guild.GuildRank.Recruit) );
            }
            
            // The mode is stored before any field is filled, because the menu-arrow logic further
            // down reads m_mode rather than the parameter.
            this.m_mode = mode;
            switch (mode.index) {
                // This branch fills the default group: level, name, XP, translated rank title,
                // online state, quest tick and PvP league badge.
                case 0:
                {
                    this.memberLevel.text = global::haxe.root.Std.@string(this.playerInfo.level);
                    this.memberName.text = this.playerInfo.name;
                    int minXP = 0;
                    int earnedXP = this.playerInfo.guildXPEarned;
                    // Guild XP is clamped at zero before formatting. For example, earned -50 shows
                    // 0, and earned 1200 shows 1200.
                    int xp = ((int) (((( minXP > earnedXP )) ? (minXP) : (earnedXP)) ) );
                    string memberXPText = UIUtils.formatInt(xp);
                    this.memberXP.text = memberXPText;
                    this.memberTitle.text = global::utils.LocaleUtils.translate(guildComponent.getRankName(rank), default(global::haxe.root.Array<object>));
                    // The last-update date is always written to the offline label, but that label
                    // is only visible when the member is judged offline.
                    this.memberOffline.text = global::utils.ClientDateUtils.formatDate(this.playerInfo.lastUpdateTime, "MM/dd/yy");
                    // A member counts as online when now minus lastUpdateTime is at most
                    // OFFLINE_TIME. For example, a gap of 300000 is online and a gap of 300001 is
                    // offline. The sprite and the date label are set to opposite states, so
                    // exactly one of them is visible.
                    bool playerIsOnline = ((( global::utils.DateUtils.now() - this.playerInfo.lastUpdateTime ) <= global::ngui.guild.GuildMemberListEntry.OFFLINE_TIME));
                    this.memberOnline.gameObject.SetActive(playerIsOnline);
                    this.memberOffline.gameObject.SetActive(( !playerIsOnline ));
                    global::model.entity.ModelEntity player = default(global::model.entity.ModelEntity);
                    if (global::model.system.PlayerSystem.m_instance == null) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    
                    // The session player, not the listed member, supplies the daily quest
                    // component. A Result with index 0 carries an error string, which is returned
                    // as an Error.
                    global::model.Result playerResult = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.session.ISessionService)) ))) ).getPlayer();
                    switch (playerResult.index) {
                        case 0:
                        {
                            string error = global::haxe.lang.Runtime.toString(playerResult.@params[0]);
                            return global::model.Result.Error(error);
                        }
                        
                        case 1:
                        {
                            player = ((global::model.entity.ModelEntity) (playerResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                    // The quest component is found with the same cached-map-then-getComponent_
                    // lookup that is used for the guild component.
                    global::model.component.player.PlayerDailyQuestComponent playerQuestComp = null;
                    global::System.Type questComponentType = typeof(global::model.component.player.PlayerDailyQuestComponent);
                    if (player.m_componentTypeMap.exists(questComponentType)) {
                        playerQuestComp = ((global::model.component.player.PlayerDailyQuestComponent) (player.m_componentTypeMap.@get(questComponentType).value) );
                    }
                    else {
                        playerQuestComp = ((global::model.component.player.PlayerDailyQuestComponent) (player.getComponent_<object>(questComponentType)) );
                    }
                    
                    // With no active guild quest the UUID stays null, so the comparison below
                    // cannot match.
                    string activeQuestUUID = default(string);
                    bool hasActiveGuildQuest = (playerQuestComp.activeGuildQuest != null);
                    if (hasActiveGuildQuest) {
                        activeQuestUUID = playerQuestComp.activeGuildQuest.uuid;
                    }
                    else {
                        activeQuestUUID = default(string);
                    }
                    
                    // The tick shows only when the member's last completed guild quest UUID equals
                    // the active one and is not null. When both are null, string.Equals gives
                    // true, but the second test turns the result false.
                    bool doesGuildMemberCompleteQuest = ((string.Equals(this.playerInfo.lastGuildQuestCompletedUUID, activeQuestUUID)) && ( !(string.Equals(this.playerInfo.lastGuildQuestCompletedUUID, default(string))) ));
                    
                    this.memberCompletedQuest.gameObject.SetActive(doesGuildMemberCompleteQuest);
                    global::model.component.pvp.PVPRatingComponent pvpRatingTemplate = default(global::model.component.pvp.PVPRatingComponent);
                    // The PvP rating template supplies the list of league ids that are currently
                    // in use; failing to load it aborts the refresh with an Error.
                    global::model.Result ratingResult = global::model.entity.ModelEntity.getSingletonComponent<object>(global::model.system.PVPSystem.PVP_RATING_TEMPLATE_ID, null, ((global::System.Type) (typeof(global::model.component.pvp.PVPRatingComponent)) ));
                    switch (ratingResult.index) {
                        case 0:
                        {
                            string error1 = global::haxe.lang.Runtime.toString(ratingResult.@params[0]);
                            return global::model.Result.Error(error1);
                        }
                        
                        case 1:
                        {
                            pvpRatingTemplate = ((global::model.component.pvp.PVPRatingComponent) (ratingResult.@params[0]) );
                            break;
                        }
                        
                    }
                    
                    // A member with an empty or null league skips the search, so isLeagueActivated
                    // stays false. Otherwise the member's league must appear in the template's
                    // leagues, compared as strings, and the loop stops at the first match.
                    bool isLeagueMember = ( !(global::utils.StringUtils.isNullOrEmpty(this.playerInfo.league)) );
                    bool isLeagueActivated = false;
                    if (isLeagueMember) {
                        global::haxe.root.Array<object> leagues = pvpRatingTemplate.leagues;
                        int leagueCount = leagues.length;
                        for (int leagueIndex = 0; leagueIndex < leagueCount; leagueIndex++) {
                            if (string.Equals(global::haxe.lang.Runtime.toString(leagues[leagueIndex]), this.playerInfo.league)) {
                                isLeagueActivated = true;
                                break;
                            }
                        }
                    }
                    
                    // The badge is loaded only for a member whose league is listed in the
                    // template; in every other case the texture object is hidden.
                    bool canDisplayPvpLeague = ((( isLeagueMember ) && ( isLeagueActivated )));
                    if (canDisplayPvpLeague) {
                        global::model.component.pvp.PVPLeagueComponent league = default(global::model.component.pvp.PVPLeagueComponent);
                        // The league component is looked up by the member's league string as its
                        // singleton id, and a failed lookup returns an Error.
                        global::model.Result leagueResult = global::model.entity.ModelEntity.getSingletonComponent<object>(this.playerInfo.league, null, ((global::System.Type) (typeof(global::model.component.pvp.PVPLeagueComponent)) ));
                        switch (leagueResult.index) {
                            case 0:
                            {
                                string error2 = global::haxe.lang.Runtime.toString(leagueResult.@params[0]);
                                return global::model.Result.Error(error2);
                            }
                            
                            case 1:
                            {
                                league = ((global::model.component.pvp.PVPLeagueComponent) (leagueResult.@params[0]) );
                                break;
                            }
                            
                        }
                        
                        // Loads the league image into the pvpLeague texture through a loader bound
                        // to the parent UI's domain; startLoad is given the league's image field.
                        UIResourceLoader resourceLoader = new UIResourceLoader(this.m_parentUI, this.m_parentUI.getUIDomain(), this.pvpLeague, ((UnityEngine.GameObject) (null) ));
                        resourceLoader.startLoad(league.image);
                    }
                    else {
                        this.pvpLeague.gameObject.SetActive(false);
                    }
                    
                    break;
                }
                
                // The applicant view always shows the Recruit rank title, whatever getMemberRank
                // returned.
                case 1:
                {
                    this.applicantName.text = this.playerInfo.name;
                    this.applicantLevel.text = global::haxe.root.Std.@string(this.playerInfo.level);
                    this.applicantTitle.text = global::utils.LocaleUtils.translate(guildComponent.getRankName(((global::model.component.guild.GuildRank) (global::model.component.guild.GuildRank.Recruit) )), default(global::haxe.root.Array<object>));
                    break;
                }
                
                // The menu view refreshes only level and name; its buttons were set up in the
                // constructor.
                case 2:
                {
                    this.menuLevel.text = global::haxe.root.Std.@string(this.playerInfo.level);
                    this.menuName.text = this.playerInfo.name;
                    break;
                }
                
                // The gift chooser mode carries a GiftState in params[0]. Each call in this mode
                // builds new Button wrappers over the same three child objects.
                case 3:
                {
                    GiftState giftState = ((GiftState) (mode.@params[0]) );
                    this.giftTitle.text = global::utils.LocaleUtils.translate(guildComponent.getRankName(rank), default(global::haxe.root.Array<object>));
                    this.giftLevel.text = global::haxe.root.Std.@string(this.playerInfo.level);
                    this.giftName.text = this.playerInfo.name;
                    int minXP = 0;
                    int earnedXP = this.playerInfo.guildXPEarned;
                    int xp1 = ((int) (((( minXP > earnedXP )) ? (minXP) : (earnedXP)) ) );
                    string xpText = UIUtils.formatInt(xp1);
                    this.giftXP.text = xpText;
                    haxe.lang.Function onPress = default(haxe.lang.Function);
                    // Each of the three handlers is built from m_selectCallback together with this
                    // entry.
                    onPress = new GuildMemberListEntry_switchMode_220__Fun(this.m_selectCallback, this);
                    this.giftButton = new Button(this.giftButtonGroup, ((string) ("btnGive")) , onPress, ((ButtonToggleType) (null) ));
                    // The give button is shown only when giftAmount is exactly 0.
                    this.giftButton.setShowing(( this.giftAmount == 0 ));
                    if (Locale.m_template == null) {
                        global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                        if (localeResult.index == 1) {
                            Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                        }
                    }
                    
                    this.giftButton.setLabel(Locale.m_template.guild_gift_btn_give, ((global::haxe.root.Array<object>) (null) ));
                    haxe.lang.Function onPress1 = default(haxe.lang.Function);
                    onPress1 = new GuildMemberListEntry_switchMode_223__Fun(this.m_selectCallback, this);
                    this.amountButton = new Button(this.giftButtonGroup, ((string) ("btnCurrency")) , onPress1, ((ButtonToggleType) (null) ));
                    haxe.lang.Function onPress2 = default(haxe.lang.Function);
                    onPress2 = new GuildMemberListEntry_switchMode_224__Fun(this.m_selectCallback, this);
                    this.checkButton = new Button(this.giftButtonGroup, ((string) ("btnCheck")) , onPress2, ((ButtonToggleType) (null) ));
                    // GiftState index 1 shows the amount button when giftAmount is above 0,
                    // labelled with the formatted amount. Index 0 shows the check button under the
                    // same condition. In both cases the other button is hidden.
                    switch (giftState.index) {
                        case 1:
                        {
                            this.amountButton.setShowing(( this.giftAmount > 0 ));
                            this.checkButton.setShowing(false);
                            string amountText = UIUtils.formatInt(((int) (this.giftAmount) ));
                            if (Locale.m_template == null) {
                                global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                                if (localeResult.index == 1) {
                                    Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                                }
                            }
                            
                            // The amount is passed as a string parameter into the localised
                            // currency template.
                            this.amountButton.setLabel(Locale.m_template.guild_gift_currency_amount, new global::haxe.root.Array<object>(new object[]{global::utils.StringParams.String(amountText)}));
                            break;
                        }
                        
                        case 0:
                        {
                            this.amountButton.setShowing(false);
                            this.checkButton.setShowing(( this.giftAmount > 0 ));
                            break;
                        }
                        
                    }
                    
                    break;
                }
                
            }
            // These flags are evaluated in sequence, and each one is computed only when the one
            // before it holds. Any flag not reached stays false, so the arrow is hidden.
            bool menuAllowed = this.m_menuEnabled;
            bool isNotApplicant = false;
            bool isNotPlayer = false;
            bool isPlayerLeader = false;
            if (menuAllowed) {
                // The test reads m_mode, which was already set to the requested mode above.
                isNotApplicant = ( !(global::haxe.lang.Runtime.refEq(this.m_mode, ListEntryMode.Applicant)) );
                if (isNotApplicant) {
                    string playerID = default(string);
                    if (global::model.system.PlayerSystem.m_instance == null) {
                        global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
                    }
                    
                    playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.session.ISessionService)) ))) ).get_playerID();
                    // The row that belongs to the session player never shows the arrow.
                    isNotPlayer = ( !(string.Equals(this.playerInfo.id, playerID)) );
                    if (isNotPlayer) {
                        // isPlayerLeader is true when this row's member is not of rank Leader. For
                        // example, an officer's row viewed by an enabled player in the default
                        // view shows the arrow, while the leader's row does not.
                        isPlayerLeader = ( !(( rank == global::model.component.guild.GuildRank.Leader )) );
                    }
                    
                }
                
            }
            
            // All four conditions must hold: menu permission, a view other than applicant, another
            // player, and a member whose rank is not Leader.
            bool canDisplayApprovalButton = ((((( menuAllowed ) && ( isNotApplicant ))) && ( isNotPlayer ))) && ( isPlayerLeader );
            this.menuButton.setShowing(canDisplayApprovalButton);
            // Only the group matching the mode is active. The gift group is handled separately
            // below because its mode is matched by index rather than by reference.
            this.defaultMode.SetActive(((global::haxe.lang.Runtime.refEq(mode, ListEntryMode.Default)) ? (true) : (false)));
            this.applicantMode.SetActive(((global::haxe.lang.Runtime.refEq(mode, ListEntryMode.Applicant)) ? (true) : (false)));
            this.menuGroup.SetActive(((global::haxe.lang.Runtime.refEq(mode, ListEntryMode.Menu)) ? (true) : (false)));
            bool isGiftMode = false;
            // The gift mode carries a parameter, so it is matched by its index 3 instead of being
            // compared by reference like the other modes.
            switch (mode.index) {
                case 3:
                {
                    isGiftMode = true;
                    break;
                }
                
                default:
                {
                    isGiftMode = false;
                    break;
                }
                
            }
            
            this.giftGroup.SetActive(isGiftMode);
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// Asks GuildSystem to fetch this entry's guild again and then hands the result to a
        /// callback built from this entry, the member flag and __return. The method itself returns
        /// at once, before the fetch completes.
        /// </summary>
        public virtual void refreshUser(haxe.lang.Null<bool> isMember, haxe.lang.Function __return) {
            // When isMember has no value, it defaults to true.
            bool isMemberValue = (( !(isMember.hasValue) ) ? (true) : (isMember.value));
            global::ngui.guild.GuildMemberListEntry _gthis = this;
            global::model.component.guild.GuildComponent guildComponent = null;
            global::System.Type guildComponentType = typeof(global::model.component.guild.GuildComponent);
            if (this.m_guild.m_componentTypeMap.exists(guildComponentType)) {
                guildComponent = ((global::model.component.guild.GuildComponent) (this.m_guild.m_componentTypeMap.@get(guildComponentType).value) );
            }
            else {
                guildComponent = ((global::model.component.guild.GuildComponent) (this.m_guild.getComponent_<object>(guildComponentType)) );
            }
            
            haxe.lang.Function callback = new GuildMemberListEntry_refreshUser_250__Fun(_gthis, isMemberValue, __return);
            if (global::model.system.GuildSystem.m_instance == null) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            // The fetch is keyed by the guildID held in the entry's GuildComponent; the optional
            // flag is passed without a value.
            global::model.system.GuildSystem.m_instance.getGuild(guildComponent.guildID, default(global::haxe.lang.Null<bool>), callback);
        }

        /// <summary>
        /// Opens the menu only when the menu is permitted and the row is in the default view. In
        /// any other state nothing happens and the call returns Success. An error from switchMode
        /// is passed back unchanged.
        /// </summary>
        public virtual global::model.Result onMenuOpen() {
            if (( this.m_menuEnabled && global::haxe.lang.Runtime.refEq(this.m_mode, ListEntryMode.Default) )) {
                global::model.Result result = this.switchMode(((ListEntryMode) (ListEntryMode.Menu) ));
                switch (result.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                    
                }
                
            }
            
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// The reverse of onMenuOpen: it returns to the default view only from the menu view, and
        /// only when the menu is permitted.
        /// </summary>
        public virtual global::model.Result onMenuClose() {
            if (( this.m_menuEnabled && global::haxe.lang.Runtime.refEq(this.m_mode, ListEntryMode.Menu) )) {
                global::model.Result result = this.switchMode(((ListEntryMode) (ListEntryMode.Default) ));
                switch (result.index) {
                    case 0:
                    {
                        string error = global::haxe.lang.Runtime.toString(result.@params[0]);
                        return global::model.Result.Error(error);
                    }
                    
                    case 1:
                    {
                        break;
                    }
                    
                }
                
            }
            
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// Approves the applicant. It shows the activity indicator, dispatches a GuildAddMember
        /// request for the member's id, and then waits on the GuildSystem signaler. It returns
        /// Success at once, before any server reply.
        /// </summary>
        public virtual global::model.Result onApprove() {
            global::ngui.guild.GuildMemberListEntry _gthis = this;
            global::ui.ActivityIndicator.show();
            global::model.network.ServerRequest serverRequest = global::model.network.ServerRequest.GuildAddMember(this.playerInfo.id);
            if (global::model.network.ServerDispatcher.m_instance == null) {
                global::model.network.ServerDispatcher.m_instance = new global::model.network.ServerDispatcher();
            }
            
            global::model.network.ServerDispatcher.m_instance.dispatch(serverRequest, default(global::haxe.lang.Null<bool>));
            if (global::model.system.GuildSystem.m_instance == null) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            // Both functions given to waitForSignalFiltered are bound to this entry, and the wait
            // is on GuildSystem's signaler.
            global::utils.ClientAsyncOps.waitForSignalFiltered<object>(global::model.system.GuildSystem.m_instance.signaler, new GuildMemberListEntry_onApprove_284__Fun_0(_gthis), new GuildMemberListEntry_onApprove_284__Fun(_gthis));
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// Rejects the applicant through GuildSystem.rejectMember. The outcome reaches a callback
        /// bound to this entry, and the method itself returns Success at once.
        /// </summary>
        public virtual global::model.Result onDeny() {
            global::ngui.guild.GuildMemberListEntry _gthis = this;
            haxe.lang.Function callback = new GuildMemberListEntry_onDeny_324__Fun(_gthis);
            if (global::model.system.GuildSystem.m_instance == null) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            global::model.system.GuildSystem.m_instance.rejectMember(this.playerInfo.id, callback);
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// Demotes the member through GuildSystem.demote with a callback bound to this entry; it
        /// returns Success straight away.
        /// </summary>
        public virtual global::model.Result onDemote() {
            global::ngui.guild.GuildMemberListEntry _gthis = this;
            haxe.lang.Function callback = new GuildMemberListEntry_onDemote_341__Fun(_gthis);
            if (global::model.system.GuildSystem.m_instance == null) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            global::model.system.GuildSystem.m_instance.demote(this.playerInfo.id, callback);
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// When the session player passes the Leader rank check and the target passes the Officer
        /// check, it asks for confirmation before handing over leadership. Otherwise it calls
        /// GuildSystem.promote directly. The check on the target runs only when the first check
        /// passes.
        /// </summary>
        public virtual global::model.Result onPromote() {
            global::ngui.guild.GuildMemberListEntry _gthis = this;
            global::model.component.guild.GuildComponent guildComponent = null;
            global::System.Type guildComponentType = typeof(global::model.component.guild.GuildComponent);
            if (this.m_guild.m_componentTypeMap.exists(guildComponentType)) {
                guildComponent = ((global::model.component.guild.GuildComponent) (this.m_guild.m_componentTypeMap.@get(guildComponentType).value) );
            }
            else {
                guildComponent = ((global::model.component.guild.GuildComponent) (this.m_guild.getComponent_<object>(guildComponentType)) );
            }
            
            string playerID = default(string);
            if (global::model.system.PlayerSystem.m_instance == null) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(((global::System.Type) (typeof(global::model.service.session.ISessionService)) ))) ).get_playerID();
            // The session player is checked for Leader, and the optional third argument is passed
            // without a value.
            bool canPromote = guildComponent.checkRank(playerID, global::model.component.guild.GuildRank.Leader, default(haxe.lang.Null<bool>));
            bool isOfficer = false;
            if (canPromote) {
                isOfficer = guildComponent.checkRank(this.playerInfo.id, global::model.component.guild.GuildRank.Officer, default(haxe.lang.Null<bool>));
            }
            
            bool isPromotingOfficer = ( canPromote && isOfficer );
            if (isPromotingOfficer) {
                if (Locale.m_template == null) {
                    global::model.Result localeResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("locale")), null, ((global::System.Type) (typeof(global::model.component.locale.LocaleComponent)) ));
                    if (localeResult.index == 1) {
                        Locale.m_template = ((global::model.component.locale.LocaleComponent) (localeResult.@params[0]) );
                    }
                }
                
                // The preload locale supplies the OK and cancel button texts; it is loaded lazily
                // in the same way as the main template.
                if (Locale.m_preload == null) {
                    global::model.Result preloadResult = global::model.entity.ModelEntity.getSingletonComponent<object>(((string) ("preload_locale")), null, ((global::System.Type) (typeof(global::model.component.locale.PreloadLocaleComponent)) ));
                    if (preloadResult.index == 1) {
                        Locale.m_preload = ((global::model.component.locale.PreloadLocaleComponent) (preloadResult.@params[0]) );
                    }
                }
                
                // One cancel handler instance is created once and kept in __hx_current, and every
                // later confirmation reuses it.
                GuildMemberListEntry_onPromote_367__Fun onCancel;
                if (GuildMemberListEntry_onPromote_367__Fun.__hx_current != null) {
                    onCancel = GuildMemberListEntry_onPromote_367__Fun.__hx_current;
                }
                else {
                    onCancel = new GuildMemberListEntry_onPromote_367__Fun();
                    GuildMemberListEntry_onPromote_367__Fun.__hx_current = onCancel;
                }
                
                if (PopupManager.s_instance == null) {
                    PopupManager.s_instance = new PopupManager();
                }
                
                // The popup's OK action calls onConfirmSwitchLeader on this entry, and the Result
                // from show goes to ErrorGameMode.onResult.
                PopupManager.s_instance.show<object>(new Notification(Locale.m_template.guild_change_leader_confirm_title, ((global::haxe.root.Array<object>) (null) ), Locale.m_template.guild_change_leader_confirm_msg, ((global::haxe.root.Array<object>) (null) ), Locale.m_preload.button_ok, ((haxe.lang.Function) (new global::haxe.lang.Closure(this, ((string) ("onConfirmSwitchLeader")) , 1883125598)) ), new global::haxe.lang.Null<int>(Locale.m_preload.button_cancel, true), onCancel, ((haxe.lang.Function) (null) ), ((NotificationUIType) (null) )), new global::haxe.lang.Null<bool>(true, true), ((haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), ((string) ("onResult")) , 1748066140)) ));
            }
            else {
                // This is the direct path when a leader hand-over is not involved: promote the
                // member and report to a callback bound to this entry.
                haxe.lang.Function callback = new GuildMemberListEntry_onPromote_370__Fun(_gthis);
                if (global::model.system.GuildSystem.m_instance == null) {
                    global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
                }
                
                global::model.system.GuildSystem.m_instance.promote(this.playerInfo.id, callback);
            }
            
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// Runs after the leader hand-over is confirmed and asks GuildSystem to make this entry's
        /// member the leader.
        /// </summary>
        public virtual global::model.Result onConfirmSwitchLeader() {
            global::ngui.guild.GuildMemberListEntry _gthis = this;
            haxe.lang.Function callback = new GuildMemberListEntry_onConfirmSwitchLeader_389__Fun(_gthis);
            if (global::model.system.GuildSystem.m_instance == null) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            global::model.system.GuildSystem.m_instance.switchLeader(this.playerInfo.id, callback);
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// Removes the member through GuildSystem.removeMember with a callback bound to this entry;
        /// it returns Success before that call completes.
        /// </summary>
        public virtual global::model.Result onKick() {
            global::ngui.guild.GuildMemberListEntry _gthis = this;
            haxe.lang.Function callback = new GuildMemberListEntry_onKick_406__Fun(_gthis);
            if (global::model.system.GuildSystem.m_instance == null) {
                global::model.system.GuildSystem.m_instance = new global::model.system.GuildSystem();
            }
            
            global::model.system.GuildSystem.m_instance.removeMember(this.playerInfo.id, callback);
            return global::model.Nothing.Success;
        }

        public virtual global::model.Result onReport() {
            return global::model.Nothing.Success;
        }

        /// <summary>
        /// Hides the bgList child in each of the four groups. It assumes all four group fields are
        /// already assigned and that each group has a bgList child.
        /// </summary>
        public virtual void setAlternateBackground() {
            UnityEngine.GameObject o = ((UnityEngine.Component) (this.menuGroup.transform.Find(((string) ("bgList")) )) ).gameObject;
            o.SetActive(false);
            UnityEngine.GameObject o1 = ((UnityEngine.Component) (this.applicantMode.transform.Find(((string) ("bgList")) )) ).gameObject;
            o1.SetActive(false);
            UnityEngine.GameObject o2 = ((UnityEngine.Component) (this.defaultMode.transform.Find(((string) ("bgList")) )) ).gameObject;
            o2.SetActive(false);
            UnityEngine.GameObject o3 = ((UnityEngine.Component) (this.giftGroup.transform.Find(((string) ("bgList")) )) ).gameObject;
            o3.SetActive(false);
        }

        /// <summary>
        /// Numeric setter used by the runtime for the two int fields. The value arrives as a double
        /// and is truncated by the cast; any other key is passed to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    this.index = ((int) (value) );
                    return value;
                }
                
                case 241506792:
                {
                    this.giftAmount = ((int) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// Dynamic setter. Each case key is the integer paired with a field name; for example,
        /// 679285871 is the key the constructor pairs with playerInfo. The int and bool fields are
        /// converted through the runtime, the object fields are cast, and unknown keys go to the
        /// base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 179755498:
                {
                    this.amountButton = ((Button) (value) );
                    return value;
                }
                
                case 1005728986:
                {
                    this.checkButton = ((Button) (value) );
                    return value;
                }
                
                case 323119618:
                {
                    this.giftButton = ((Button) (value) );
                    return value;
                }
                
                case 731263453:
                {
                    this.giftButtonGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1738090728:
                {
                    this.giftXP = ((UILabel) (value) );
                    return value;
                }
                
                case 1481922139:
                {
                    this.giftName = ((UILabel) (value) );
                    return value;
                }
                
                case 1297465204:
                {
                    this.giftLevel = ((UILabel) (value) );
                    return value;
                }
                
                case 1798160264:
                {
                    this.giftTitle = ((UILabel) (value) );
                    return value;
                }
                
                case 1961319727:
                {
                    this.giftGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1664844185:
                {
                    this.menuClose = ((Button) (value) );
                    return value;
                }
                
                case 2066912773:
                {
                    this.menuReportButton = ((Button) (value) );
                    return value;
                }
                
                case 2011884759:
                {
                    this.menuKickButton = ((Button) (value) );
                    return value;
                }
                
                case 10937587:
                {
                    this.menuPromoteButton = ((Button) (value) );
                    return value;
                }
                
                case 612245157:
                {
                    this.menuDemoteButton = ((Button) (value) );
                    return value;
                }
                
                case 1332649866:
                {
                    this.menuName = ((UILabel) (value) );
                    return value;
                }
                
                case 222003045:
                {
                    this.menuLevel = ((UILabel) (value) );
                    return value;
                }
                
                case 885857568:
                {
                    this.menuGroup = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1454158464:
                {
                    this.applicantDenyButton = ((Button) (value) );
                    return value;
                }
                
                case 869579517:
                {
                    this.applicantApproveButton = ((Button) (value) );
                    return value;
                }
                
                case 1787043702:
                {
                    this.applicantTitle = ((UILabel) (value) );
                    return value;
                }
                
                case 1286348642:
                {
                    this.applicantLevel = ((UILabel) (value) );
                    return value;
                }
                
                case 287755821:
                {
                    this.applicantName = ((UILabel) (value) );
                    return value;
                }
                
                case 277360453:
                {
                    this.applicantMode = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 591839993:
                {
                    this.pvpLeague = ((UITexture) (value) );
                    return value;
                }
                
                case 1013226737:
                {
                    this.menuButton = ((Button) (value) );
                    return value;
                }
                
                case 618398289:
                {
                    this.memberCompletedQuest = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1887384489:
                {
                    this.memberOffline = ((UILabel) (value) );
                    return value;
                }
                
                case 1070566029:
                {
                    this.memberOnline = ((UISprite) (value) );
                    return value;
                }
                
                case 129432018:
                {
                    this.memberXP = ((UILabel) (value) );
                    return value;
                }
                
                case 406304197:
                {
                    this.memberName = ((UILabel) (value) );
                    return value;
                }
                
                case 1952832714:
                {
                    this.memberLevel = ((UILabel) (value) );
                    return value;
                }
                
                case 306044126:
                {
                    this.memberTitle = ((UILabel) (value) );
                    return value;
                }
                
                case 438291652:
                {
                    this.defaultMode = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1041537810:
                {
                    this.index = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                case 241506792:
                {
                    this.giftAmount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                case 679285871:
                {
                    this.playerInfo = ((global::model.PlayerInfo) (value) );
                    return value;
                }
                
                case 1897568179:
                {
                    this.m_selectCallback = ((haxe.lang.Function) (value) );
                    return value;
                }
                
                case 2001494031:
                {
                    this.m_refreshGuildCallback = ((haxe.lang.Function) (value) );
                    return value;
                }
                
                case 1751090832:
                {
                    this.m_menuEnabled = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                    return value;
                }
                
                case 1282840865:
                {
                    this.m_guild = ((global::model.entity.ModelEntity) (value) );
                    return value;
                }
                
                case 274219957:
                {
                    this.m_mode = ((ListEntryMode) (value) );
                    return value;
                }
                
                case 683729443:
                {
                    this.m_gameObject = ((UnityEngine.GameObject) (value) );
                    return value;
                }
                
                case 1949593424:
                {
                    this.m_parentUI = ((UI) (value) );
                    return value;
                }
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// Dynamic getter. A method key returns a new Closure bound to this entry, and a field key
        /// returns the current value; this is how the button closures built in the constructor are
        /// resolved.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1344198470:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("setAlternateBackground")) , 1344198470);
                }
                
                case 1714500403:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onReport")) , 1714500403);
                }
                
                case 1771298949:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onKick")) , 1771298949);
                }
                
                case 1883125598:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onConfirmSwitchLeader")) , 1883125598);
                }
                
                case 1335432353:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onPromote")) , 1335432353);
                }
                
                case 1261863891:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onDemote")) , 1261863891);
                }
                
                case 1693475531:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onDeny")) , 1693475531);
                }
                
                case 701828590:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onApprove")) , 701828590);
                }
                
                case 92169338:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onMenuClose")) , 92169338);
                }
                
                case 769262920:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("onMenuOpen")) , 769262920);
                }
                
                case 1112089030:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("refreshUser")) , 1112089030);
                }
                
                case 1733383031:
                {
                    return new global::haxe.lang.Closure(this, ((string) ("switchMode")) , 1733383031);
                }
                
                case 179755498:
                {
                    return this.amountButton;
                }
                
                case 1005728986:
                {
                    return this.checkButton;
                }
                
                case 323119618:
                {
                    return this.giftButton;
                }
                
                case 731263453:
                {
                    return this.giftButtonGroup;
                }
                
                case 1738090728:
                {
                    return this.giftXP;
                }
                
                case 1481922139:
                {
                    return this.giftName;
                }
                
                case 1297465204:
                {
                    return this.giftLevel;
                }
                
                case 1798160264:
                {
                    return this.giftTitle;
                }
                
                case 1961319727:
                {
                    return this.giftGroup;
                }
                
                case 1664844185:
                {
                    return this.menuClose;
                }
                
                case 2066912773:
                {
                    return this.menuReportButton;
                }
                
                case 2011884759:
                {
                    return this.menuKickButton;
                }
                
                case 10937587:
                {
                    return this.menuPromoteButton;
                }
                
                case 612245157:
                {
                    return this.menuDemoteButton;
                }
                
                case 1332649866:
                {
                    return this.menuName;
                }
                
                case 222003045:
                {
                    return this.menuLevel;
                }
                
                case 885857568:
                {
                    return this.menuGroup;
                }
                
                case 1454158464:
                {
                    return this.applicantDenyButton;
                }
                
                case 869579517:
                {
                    return this.applicantApproveButton;
                }
                
                case 1787043702:
                {
                    return this.applicantTitle;
                }
                
                case 1286348642:
                {
                    return this.applicantLevel;
                }
                
                case 287755821:
                {
                    return this.applicantName;
                }
                
                case 277360453:
                {
                    return this.applicantMode;
                }
                
                case 591839993:
                {
                    return this.pvpLeague;
                }
                
                case 1013226737:
                {
                    return this.menuButton;
                }
                
                case 618398289:
                {
                    return this.memberCompletedQuest;
                }
                
                case 1887384489:
                {
                    return this.memberOffline;
                }
                
                case 1070566029:
                {
                    return this.memberOnline;
                }
                
                case 129432018:
                {
                    return this.memberXP;
                }
                
                case 406304197:
                {
                    return this.memberName;
                }
                
                case 1952832714:
                {
                    return this.memberLevel;
                }
                
                case 306044126:
                {
                    return this.memberTitle;
                }
                
                case 438291652:
                {
                    return this.defaultMode;
                }
                
                case 1041537810:
                {
                    return this.index;
                }
                
                case 241506792:
                {
                    return this.giftAmount;
                }
                
                case 679285871:
                {
                    return this.playerInfo;
                }
                
                case 1897568179:
                {
                    return this.m_selectCallback;
                }
                
                case 2001494031:
                {
                    return this.m_refreshGuildCallback;
                }
                
                case 1751090832:
                {
                    return this.m_menuEnabled;
                }
                
                case 1282840865:
                {
                    return this.m_guild;
                }
                
                case 274219957:
                {
                    return this.m_mode;
                }
                
                case 683729443:
                {
                    return this.m_gameObject;
                }
                
                case 1949593424:
                {
                    return this.m_parentUI;
                }
                
                default:
                {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// Numeric getter for index and giftAmount, returning them widened to double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1041537810:
                {
                    return ((double) (this.index) );
                }
                
                case 241506792:
                {
                    return ((double) (this.giftAmount) );
                }
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }

        /// <summary>
        /// Invokes a method by key. Methods that return a Result hand it back, while the two void
        /// methods break out of the switch and return null at the end.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1344198470:
                {
                    this.setAlternateBackground();
                    break;
                }
                
                case 1714500403:
                {
                    return this.onReport();
                }
                
                case 1771298949:
                {
                    return this.onKick();
                }
                
                case 1883125598:
                {
                    return this.onConfirmSwitchLeader();
                }
                
                case 1335432353:
                {
                    return this.onPromote();
                }
                
                case 1261863891:
                {
                    return this.onDemote();
                }
                
                case 1693475531:
                {
                    return this.onDeny();
                }
                
                case 701828590:
                {
                    return this.onApprove();
                }
                
                case 92169338:
                {
                    return this.onMenuClose();
                }
                
                case 769262920:
                {
                    return this.onMenuOpen();
                }
                
                case 1112089030:
                {
                    // refreshUser expects a nullable bool at position 0 and the completion
                    // function at position 1.
                    this.refreshUser(global::haxe.lang.Null<object>.ofDynamic<bool>(dynargs[0]), ((haxe.lang.Function) (dynargs[1]) ));
                    break;
                }
                
                case 1733383031:
                {
                    return this.switchMode(((ListEntryMode) (dynargs[0]) ));
                }
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            return null;
        }

        /// <summary>
        /// Lists this class's field names for reflection and then appends the base class's names.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push(((string) ("amountButton") ));
            baseArr.push(((string) ("checkButton") ));
            baseArr.push(((string) ("giftButton") ));
            baseArr.push(((string) ("giftButtonGroup") ));
            baseArr.push(((string) ("giftXP") ));
            baseArr.push(((string) ("giftName") ));
            baseArr.push(((string) ("giftLevel") ));
            baseArr.push(((string) ("giftTitle") ));
            baseArr.push(((string) ("giftGroup") ));
            baseArr.push(((string) ("menuClose") ));
            baseArr.push(((string) ("menuReportButton") ));
            baseArr.push(((string) ("menuKickButton") ));
            baseArr.push(((string) ("menuPromoteButton") ));
            baseArr.push(((string) ("menuDemoteButton") ));
            baseArr.push(((string) ("menuName") ));
            baseArr.push(((string) ("menuLevel") ));
            baseArr.push(((string) ("menuGroup") ));
            baseArr.push(((string) ("applicantDenyButton") ));
            baseArr.push(((string) ("applicantApproveButton") ));
            baseArr.push(((string) ("applicantTitle") ));
            baseArr.push(((string) ("applicantLevel") ));
            baseArr.push(((string) ("applicantName") ));
            baseArr.push(((string) ("applicantMode") ));
            baseArr.push(((string) ("pvpLeague") ));
            baseArr.push(((string) ("menuButton") ));
            baseArr.push(((string) ("memberCompletedQuest") ));
            baseArr.push(((string) ("memberOffline") ));
            baseArr.push(((string) ("memberOnline") ));
            baseArr.push(((string) ("memberXP") ));
            baseArr.push(((string) ("memberName") ));
            baseArr.push(((string) ("memberLevel") ));
            baseArr.push(((string) ("memberTitle") ));
            baseArr.push(((string) ("defaultMode") ));
            baseArr.push(((string) ("index") ));
            baseArr.push(((string) ("giftAmount") ));
            baseArr.push(((string) ("playerInfo") ));
            baseArr.push(((string) ("m_selectCallback") ));
            baseArr.push(((string) ("m_refreshGuildCallback") ));
            baseArr.push(((string) ("m_menuEnabled") ));
            baseArr.push(((string) ("m_guild") ));
            baseArr.push(((string) ("m_mode") ));
            baseArr.push(((string) ("m_gameObject") ));
            baseArr.push(((string) ("m_parentUI") ));
            base.__hx_getFields(baseArr);
        }

        /// <summary>
        /// Online threshold that switchMode compares with the time since a member's last update; it
        /// is set once in the static constructor.
        /// </summary>
        public static int OFFLINE_TIME;

        /// <summary>
        /// Parent UI, passed to UIResourceLoader when the league badge image is loaded.
        /// </summary>
        public UI m_parentUI;

        public UnityEngine.GameObject m_gameObject;

        /// <summary>
        /// The mode currently shown, written at the start of every switchMode and read by
        /// onMenuOpen, onMenuClose and the menu-arrow rule.
        /// </summary>
        public ListEntryMode m_mode;

        /// <summary>
        /// The guild entity whose GuildComponent supplies ranks, membership and the guild id.
        /// </summary>
        public global::model.entity.ModelEntity m_guild;

        /// <summary>
        /// Whether the session player may act on this member; it is fixed in the constructor and
        /// guards the menu mode.
        /// </summary>
        public bool m_menuEnabled;

        public haxe.lang.Function m_refreshGuildCallback;

        /// <summary>
        /// Caller-supplied function that the gift buttons' handlers are built from.
        /// </summary>
        public haxe.lang.Function m_selectCallback;

        /// <summary>
        /// The member's data: id, name, level, XP, league, last update time and last completed
        /// quest.
        /// </summary>
        public global::model.PlayerInfo playerInfo;

        /// <summary>
        /// Read from the member object; it selects which gift buttons are shown and is formatted
        /// into the amount label.
        /// </summary>
        public int giftAmount;

        /// <summary>
        /// Position in the list; odd values switch the row to its alternate background.
        /// </summary>
        public int index;

        public UnityEngine.GameObject defaultMode;

        public UILabel memberTitle;

        public UILabel memberLevel;

        public UILabel memberName;

        public UILabel memberXP;

        public UISprite memberOnline;

        public UILabel memberOffline;

        public UnityEngine.GameObject memberCompletedQuest;

        /// <summary>
        /// The arrow in the default group; switchMode decides whether it is shown.
        /// </summary>
        public Button menuButton;

        public UITexture pvpLeague;

        public UnityEngine.GameObject applicantMode;

        public UILabel applicantName;

        public UILabel applicantLevel;

        public UILabel applicantTitle;

        public Button applicantApproveButton;

        public Button applicantDenyButton;

        public UnityEngine.GameObject menuGroup;

        public UILabel menuLevel;

        public UILabel menuName;

        public Button menuDemoteButton;

        public Button menuPromoteButton;

        public Button menuKickButton;

        public Button menuReportButton;

        public Button menuClose;

        /// <summary>
        /// The gift chooser group, active only when the mode is the gift mode.
        /// </summary>
        public UnityEngine.GameObject giftGroup;

        public UILabel giftTitle;

        public UILabel giftLevel;

        public UILabel giftName;

        public UILabel giftXP;

        public UnityEngine.GameObject giftButtonGroup;

        /// <summary>
        /// These three buttons are replaced each time switchMode enters the gift mode, and are
        /// unassigned until that first happens.
        /// </summary>
        public Button giftButton;

        public Button checkButton;

        public Button amountButton;
    }
}
