/*
 * Builds and drives the guild view that a player outside the guild sees. The constructor finds
 * child objects under the shared `infoGroup` and `nonmemberGroup`, creates the header and the
 * join, report, back and perks buttons, and sets their labels from the locale singleton.
 * `setGuild` fills the header and a new member list for the chosen guild, then enables Join only
 * when the guild's recruitment rules and the player's state allow it. Button handlers forward to
 * optional callback fields that outside code assigns. The `__hx_` overrides map field-name hashes
 * to these fields and methods for the runtime's dynamic access.
 */
namespace ngui.guild {
    using model;
    using model.entity;
    using model.component.guild;
    using model.component.player;
    using model.system;
    using model.service;
    using model.service.session;

    using continuation;

    using haxe.lang;
    using haxe.root;

    using UnityEngine;

    using Object = UnityEngine.Object;

    using U = utils.UnityUtils;

    public class GuildNonMemberGroup : HxObject, Async, IHxObject {
        /// <summary>
        /// Leaves every field unset. `__hx_createEmpty` uses this constructor so the runtime can
        /// allocate an instance without building any UI.
        /// </summary>
        public GuildNonMemberGroup(EmptyObject empty) {
        }

        public GuildNonMemberGroup(UI parent, object shared) {
            GuildNonMemberGroup.__hx_ctor_ngui_guild_GuildNonMemberGroup(this, parent, shared);
        }

        /// <summary>
        /// `shared` must expose GameObjects named `infoGroup` and `nonmemberGroup`, and
        /// `nonmemberGroup` must contain `btnJoinGuild`, `btnReport`, `btnBack`, `btnPerks` and
        /// `membersGroup`, because every one is looked up here.
        /// </summary>
        public static void __hx_ctor_ngui_guild_GuildNonMemberGroup(GuildNonMemberGroup __temp_me1163, UI parent, object shared) {
            __temp_me1163.m_parentUI = parent;
            __temp_me1163.m_shared = shared;
            __temp_me1163.m_memberCards = new Array<object>(new object[]{});
            __temp_me1163.header = new GuildUIHeader(((GameObject) (Runtime.getField(__temp_me1163.m_shared, "infoGroup", 956144625, true))));
            // In this view, the edit button under `motdGroup` in the info group is switched off.
            U.findGameObject(((GameObject) (Runtime.getField(__temp_me1163.m_shared, "infoGroup", 956144625, true))), "motdGroup/btnEdit").SetActive(false);
            __temp_me1163.joinButton = new Button(((GameObject) (Runtime.getField(__temp_me1163.m_shared, "nonmemberGroup", 1093194392, true))), "btnJoinGuild", new Closure(__temp_me1163, "onJoin", 1760509097), null);
            model.component.locale.LocaleComponent joinLocale = null;
            // Loads the locale component into `Locale.m_template` only on first use. Only a result
            // with index 1 stores it; any other index leaves `m_template` null for the label read
            // that follows. The same check is repeated before each later label and does nothing
            // once the template is set.
            if (Locale.m_template == null) {
                model.Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (localeResult.index) {
                    case 1: {
                        model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (localeResult.@params[0]));
                        Locale.m_template = component;
                    }
                    break;
                }

            }

            joinLocale = Locale.m_template;
            __temp_me1163.joinButton.setLabel(joinLocale.guild_nonmembers_join, null);
            __temp_me1163.reportButton = new Button(((GameObject) (Runtime.getField(__temp_me1163.m_shared, "nonmemberGroup", 1093194392, true))), "btnReport", new Closure(__temp_me1163, "onReport", 1714500403), null);
            model.component.locale.LocaleComponent reportLocale = null;
            if (Locale.m_template == null) {
                model.Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (localeResult.index) {
                    case 1: {
                        model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (localeResult.@params[0]));
                        Locale.m_template = component;
                    }
                    break;
                }

            }

            reportLocale = Locale.m_template;
            __temp_me1163.reportButton.setLabel(reportLocale.guild_nonmembers_report, null);
            // The report button starts hidden; `setGuild` and `visible` do not change whether it
            // is shown.
            __temp_me1163.reportButton.setShowing(false);
            __temp_me1163.backButton = new Button(((GameObject) (Runtime.getField(__temp_me1163.m_shared, "nonmemberGroup", 1093194392, true))), "btnBack", new Closure(__temp_me1163, "onBack", 1671095014), null);
            model.component.locale.LocaleComponent backLocale = null;
            if (Locale.m_template == null) {
                model.Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (localeResult.index) {
                    case 1: {
                        model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (localeResult.@params[0]));
                        Locale.m_template = component;
                    }
                    break;
                }

            }

            backLocale = Locale.m_template;
            __temp_me1163.backButton.setLabel(backLocale.guild_nonmembers_back, null);
            __temp_me1163.perksButton = new Button(((GameObject) (Runtime.getField(__temp_me1163.m_shared, "nonmemberGroup", 1093194392, true))), "btnPerks", new Closure(__temp_me1163, "onPerks", 1446511142), null);
            model.component.locale.LocaleComponent perksLocale = null;
            if (Locale.m_template == null) {
                model.Result localeResult = ModelEntity.getSingletonComponent<object>("locale", null, typeof(model.component.locale.LocaleComponent));
                switch (localeResult.index) {
                    case 1: {
                        model.component.locale.LocaleComponent component = ((model.component.locale.LocaleComponent) (localeResult.@params[0]));
                        Locale.m_template = component;
                    }
                    break;
                }

            }

            perksLocale = Locale.m_template;
            __temp_me1163.perksButton.setLabel(perksLocale.guild_nonmembers_perks, null);
            // `transform.Find` searches only for a child with that path and returns null if it is
            // absent, so `membersGroup` must exist directly under `nonmemberGroup`.
            __temp_me1163.m_membersGroup = ((Component) (((GameObject) (Runtime.getField(__temp_me1163.m_shared, "nonmemberGroup", 1093194392, true))).transform.Find("membersGroup"))).gameObject;
        }

        public static object __hx_createEmpty() {
            return new GuildNonMemberGroup(EmptyObject.EMPTY);
        }

        public static object __hx_create(Array arr) {
            return new GuildNonMemberGroup(((UI) (arr[0])), arr[1]);
        }

        /// <summary>
        /// Updates the view for one guild and returns an error result as soon as the faction,
        /// session player or level lookup fails; some views may already have changed by then. A
        /// null guild returns success and leaves the view untouched.
        /// </summary>
        public virtual Result setGuild(ModelEntity guild) {
            if (guild == null) {
                return Nothing.Success;
            }
            header.setGuild(guild);
            GuildComponent guildComponent = null;
            global::System.Type guildType = typeof(GuildComponent);
            // Takes the component from the entity's type map when it is cached there, and
            // otherwise asks the entity for it.
            if (guild.m_componentTypeMap.exists(guildType)) {
                guildComponent = ((GuildComponent) (guild.m_componentTypeMap.@get(guildType).value));
            } else {
                guildComponent = ((GuildComponent) (guild.getComponent_<object>(guildType)));
            }
            // `Faction.Human` remains only if the faction result has neither index 0 (error) nor
            // index 1 (value).
            Faction playerFaction = Faction.Human;
            if (PlayerSystem.m_instance == null) {
                PlayerSystem.m_instance = new PlayerSystem();
            }
            PlayerSystem playerSystem = PlayerSystem.m_instance;
            Result factionResult = playerSystem.getFaction();
            switch (factionResult.index) {
                case 0: {
                    string factionError = Runtime.toString(factionResult.@params[0]);
                    return Result.Error(factionError);
                }

                case 1: {
                    playerFaction = ((Faction) (((int) (factionResult.@params[0]))));
                }
                break;
            }

            // A new member list is built on every call and replaces the previous one in
            // `memberList`. It is told the player is outside the guild before any members are
            // loaded.
            memberList = new GuildMemberList(m_parentUI, ((GameObject) (Runtime.getField(m_shared, "nonmemberGroup", 1093194392, true))), playerFaction, null, null);
            memberList.setPlayerInGuild(false);
            // With no `memberInfo`, the members group is hidden and the new list receives no data.
            if (guildComponent.memberInfo != null) {
                m_membersGroup.SetActive(true);
                memberList.setGuild(guildComponent.memberInfo, guild, null);
            } else {
                // With no memberInfo the members group is hidden until a guild that has
                // members is set.
                m_membersGroup.SetActive(false);
            }
            ModelEntity playerEntity = null;
            if (PlayerSystem.m_instance == null) {
                PlayerSystem.m_instance = new PlayerSystem();
            }
            // The player entity comes from the session service; an error result (index 0) aborts
            // with its message before any component is read.
            Result playerResult = ((ISessionService) (ServiceLocator.getService<object>(typeof(ISessionService)))).getPlayer();
            switch (playerResult.index) {
                case 0: {
                    string playerError = Runtime.toString(playerResult.@params[0]);
                    return Result.Error(playerError);
                }

                case 1: {
                    playerEntity = ((ModelEntity) (playerResult.@params[0]));
                }
                break;
            }

            PlayerComponent player = null;
            global::System.Type playerType = typeof(PlayerComponent);
            if (playerEntity.m_componentTypeMap.exists(playerType)) {
                player = ((PlayerComponent) (playerEntity.m_componentTypeMap.@get(playerType).value));
            } else {
                player = ((PlayerComponent) (playerEntity.getComponent_<object>(playerType)));
            }
            bool haveRequested = false;
            // The player counts as having already requested this guild when their stored
            // `requestedGuildID` equals this guild's ID. Only if it does not is `joinRequests`
            // searched for the session's player ID.
            bool requestedThisGuild = string.Equals(guildComponent.guildID, player.requestedGuildID);
            bool isApplicant = false;
            if (!requestedThisGuild) {
                Array<object> joinRequests = guildComponent.joinRequests;
                if (PlayerSystem.m_instance == null) {
                    PlayerSystem.m_instance = new PlayerSystem();
                }
                string playerID = ((ISessionService) (ServiceLocator.getService<object>(typeof(ISessionService)))).get_playerID();
                int requestCount = joinRequests.length;
                bool found = false;
                int index = 0;
                while (index < requestCount) {
                    int i = index++;
                    if (string.Equals(Runtime.toString(joinRequests[i]), playerID)) {
                        found = true;
                        break;
                    }
                }

                isApplicant = found;
            }
            // Either condition blocks joining; the join-request scan is skipped when the ID match
            // already settled it.
            haveRequested = requestedThisGuild || isApplicant;
            int playerLevel = 0;
            if (AdvancementSystem.m_instance == null) {
                AdvancementSystem.m_instance = new AdvancementSystem();
            }
            AdvancementSystem advancementSystem = AdvancementSystem.m_instance;
            Result levelResult = advancementSystem.getLevel();
            switch (levelResult.index) {
                case 0: {
                    string levelError = Runtime.toString(levelResult.@params[0]);
                    return Result.Error(levelError);
                }

                case 1: {
                    playerLevel = Runtime.toInt(levelResult.@params[0]);
                }
                break;
            }

            // Join is enabled only when all of these hold: the guild is not invite-only, the
            // player has not requested it, the member count is below `maxGuildSize`, pending
            // requests are below `maxApplications`, and the player's level is at least
            // `minMemberLevel`. Example: with `maxGuildSize` 30 and 30 members it is disabled;
            // with `minMemberLevel` 10, level 9 disables it and level 10 passes.
            joinButton.enable(guildComponent.recruitmentStatus != GuildRecruitmentStatus.InviteOnly && !haveRequested && Lambda.count<object>(guildComponent.members, null) < guildComponent.maxGuildSize && guildComponent.joinRequests.length < guildComponent.maxApplications && !(guildComponent.minMemberLevel > playerLevel));
            header.setPlayerInGuild(false);
            return Nothing.Success;
        }

        /// <summary>
        /// Shows or hides the detail, info and non-member groups together. Showing re-enables Back,
        /// which `onJoin` and `onBack` switch off, but not Join; Join's state comes only from
        /// `setGuild`.
        /// </summary>
        public virtual void visible(bool isVisible) {
            ((GameObject) (Runtime.getField(m_shared, "detailGroup", 1606341358, true))).SetActive(isVisible);
            ((GameObject) (Runtime.getField(m_shared, "infoGroup", 956144625, true))).SetActive(isVisible);
            ((GameObject) (Runtime.getField(m_shared, "nonmemberGroup", 1093194392, true))).SetActive(isVisible);
            if (isVisible) {
                backButton.enable(true);
            }
        }

        /// <summary>
        /// Disables Join and Back before running the callback, so another press cannot fire either
        /// action until `visible(true)` or `setGuild` enables them again. An unset callback makes
        /// the press do nothing beyond disabling the buttons.
        /// </summary>
        public virtual Result onJoin() {
            joinButton.enable(false);
            backButton.enable(false);
            if (joinCallback != null) {
                joinCallback.__hx_invoke0_o();
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Leaves every button enabled and only runs the report callback, if one is set.
        /// </summary>
        public virtual Result onReport() {
            if (reportCallback != null) {
                reportCallback.__hx_invoke0_o();
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Disables the same two buttons as `onJoin` before running the back callback.
        /// </summary>
        public virtual Result onBack() {
            joinButton.enable(false);
            backButton.enable(false);
            if (backCallback != null) {
                backCallback.__hx_invoke0_o();
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Runs the perks callback, if one is set, and leaves the buttons as they are.
        /// </summary>
        public virtual Result onPerks() {
            if (perksCallback != null) {
                perksCallback.__hx_invoke0_o();
            }
            return Nothing.Success;
        }

        /// <summary>
        /// Only `m_shared` accepts a float assignment; the double is stored boxed in that object
        /// field. Any other hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1713178487: {
                    m_shared = value;
                    return value;
                }

                default: {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
            }

        }

        /// <summary>
        /// Each case hash stands for one field name listed in `__hx_getFields`, so adding a field
        /// means adding matching cases here and in the getters. Unknown hashes go to the base
        /// class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 384524248: {
                    return memberList = ((GuildMemberList) (value));
                }

                case 1545723351: {
                    // The incoming untyped array is converted with the runtime's array cast before
                    // being stored as `Array<object>`.
                    m_memberCards = ((Array<object>) (Array<object>.__hx_cast<object>(((Array) (value)))));
                    return value;
                }

                case 1949593424: {
                    return m_parentUI = ((UI) (value));
                }

                case 2050938360: {
                    return m_membersGroup = ((GameObject) (value));
                }

                case 1713178487: {
                    return m_shared = value;
                }

                case 2097154445: {
                    return header = ((GuildUIHeader) (value));
                }

                case 2011223420: {
                    return joinButton = ((Button) (value));
                }

                case 350589382: {
                    return reportButton = ((Button) (value));
                }

                case 409618297: {
                    return backButton = ((Button) (value));
                }

                case 1390402455: {
                    return perksButton = ((Button) (value));
                }

                case 1957856207: {
                    return joinCallback = ((Function) (value));
                }

                case 1771464345: {
                    return reportCallback = ((Function) (value));
                }

                case 1610231564: {
                    return backCallback = ((Function) (value));
                }

                case 1377011370: {
                    return perksCallback = ((Function) (value));
                }

                default: {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
            }

        }

        /// <summary>
        /// Field hashes return the stored value. Method hashes return a new closure bound to this
        /// instance on each call, so two reads give two distinct closure objects.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1949593424: {
                    return m_parentUI;
                }

                case 1713178487: {
                    return m_shared;
                }

                case 2050938360: {
                    return m_membersGroup;
                }

                case 1545723351: {
                    return m_memberCards;
                }

                case 2097154445: {
                    return header;
                }

                case 2011223420: {
                    return joinButton;
                }

                case 350589382: {
                    return reportButton;
                }

                case 409618297: {
                    return backButton;
                }

                case 1390402455: {
                    return perksButton;
                }

                case 1957856207: {
                    return joinCallback;
                }

                case 1771464345: {
                    return reportCallback;
                }

                case 1610231564: {
                    return backCallback;
                }

                case 1377011370: {
                    return perksCallback;
                }

                case 384524248: {
                    return memberList;
                }

                case 1760509097: {
                    return new Closure(this, "onJoin", 1760509097);
                }

                case 1714500403: {
                    return new Closure(this, "onReport", 1714500403);
                }

                case 1671095014: {
                    return new Closure(this, "onBack", 1671095014);
                }

                case 1446511142: {
                    return new Closure(this, "onPerks", 1446511142);
                }

                case 589592690: {
                    return new Closure(this, "visible", 589592690);
                }

                case 706751153: {
                    return new Closure(this, "setGuild", 706751153);
                }

                default: {
                    return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                }
            }

        }

        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1713178487: {
                    return Runtime.toDouble(m_shared);
                }

                default: {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
            }

        }

        /// <summary>
        /// Calls a method by name hash with arguments taken in order from `dynargs`. `visible`
        /// returns nothing, so its case breaks out and the method returns null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs) {
            switch (hash) {
                case 706751153: {
                    return setGuild(((ModelEntity) (dynargs[0])));
                }

                case 589592690: {
                    visible(Runtime.toBool(dynargs[0]));
                }
                break;

                case 1760509097: {
                    return onJoin();
                }

                case 1714500403: {
                    return onReport();
                }

                case 1671095014: {
                    return onBack();
                }

                case 1446511142: {
                    return onPerks();
                }

                default: {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
            }

            return null;
        }

        /// <summary>
        /// Adds this class's own field names before the base class adds its own; the list must stay
        /// in step with the hashes handled above.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("memberList");
            baseArr.push("perksCallback");
            baseArr.push("backCallback");
            baseArr.push("reportCallback");
            baseArr.push("joinCallback");
            baseArr.push("perksButton");
            baseArr.push("backButton");
            baseArr.push("reportButton");
            baseArr.push("joinButton");
            baseArr.push("header");
            baseArr.push("m_memberCards");
            baseArr.push("m_membersGroup");
            baseArr.push("m_shared");
            baseArr.push("m_parentUI");
            base.__hx_getFields(baseArr);
        }

        public UI m_parentUI;

        /// <summary>
        /// A dynamic object whose `infoGroup`, `nonmemberGroup` and `detailGroup` fields are read
        /// as GameObjects throughout this class.
        /// </summary>
        public object m_shared;

        /// <summary>
        /// The `membersGroup` child of `nonmemberGroup`; `setGuild` shows it only when the guild
        /// has member info.
        /// </summary>
        public UnityEngine.GameObject m_membersGroup;

        /// <summary>
        /// Starts as an empty array in the constructor.
        /// </summary>
        public Array<object> m_memberCards;

        public GuildUIHeader header;

        public Button joinButton;

        public Button reportButton;

        public Button backButton;

        public Button perksButton;

        /// <summary>
        /// Set from outside, directly or through `__hx_setField`. When null, the matching button
        /// handler skips the call.
        /// </summary>
        public Function joinCallback;

        public Function reportCallback;

        public Function backCallback;

        public Function perksCallback;

        /// <summary>
        /// Null until the first `setGuild` with a non-null guild, and replaced by each later call.
        /// </summary>
        public GuildMemberList memberList;
    }
}
