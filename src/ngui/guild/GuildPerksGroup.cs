/*
 * Drives the guild perks panel: it wires labels and buttons from a shared object of UI groups,
 * then fills a list of perks for a chosen guild. The constructor reads the infoGroup, perksGroup
 * and detailGroup fields of the shared object by name, builds the header and the back and donate
 * buttons, and translates their labels from a cached locale template. setGuild must run before
 * onBack is useful, because setGuild records whether the current player is a member and onBack
 * reports that state to a callback. The __hx_ methods expose the fields and methods to dynamic
 * get, set and invoke calls keyed by field hash.
 */
namespace ngui.guild {
    /// <summary>
    /// Holds the shared UI groups, the member flag and the widgets built in the constructor; every
    /// UI lookup goes through m_shared, so each named field must exist on it.
    /// </summary>
    public class GuildPerksGroup : haxe.lang.HxObject, continuation.Async, haxe.lang.IHxObject {
        /// <summary>
        /// Builds an instance with no setup at all, so every field keeps its default;
        /// __hx_createEmpty uses this path.
        /// </summary>
        public GuildPerksGroup(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// Passes straight to the static initializer so that creation through __hx_create runs the
        /// same setup.
        /// </summary>
        public GuildPerksGroup(object shared) {
            ngui.guild.GuildPerksGroup.__hx_ctor_ngui_guild_GuildPerksGroup(this, shared);
        }
        /// <summary>
        /// Order matters: m_shared is stored first because every following lookup reads a group
        /// from it, and the back and donate buttons must exist before their labels are set.
        /// </summary>
        public static void __hx_ctor_ngui_guild_GuildPerksGroup(ngui.guild.GuildPerksGroup self, object shared) {
            self.m_shared = shared;
            // Starts as non-member; only setGuild changes it, so onBack reports NonMember until a
            // guild has been set.
            self.m_isGuildMember = false;
            // The header is built from the infoGroup object, which visible also switches on and
            // off.
            self.header = new ngui.guild.GuildUIHeader(((UnityEngine.GameObject) (haxe.lang.Runtime.getField(self.m_shared, "infoGroup", ((int) (956144625) ), true)) ));
            int titleKey = 0;
            model.component.locale.LocaleComponent titleLocale = null;
            // The locale template is fetched once and cached in a static; later blocks, here and
            // elsewhere, see it set and skip the lookup.
            if ((global::ngui.Locale.m_template == null)) {
                model.Result titleResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
                // Index 1 carries the component in params[0]; index 0 leaves the cache untouched.
                switch (((int) (titleResult.index) )) {
                    case 0:
                    {
                        break;
                    }
                    
                    
                    case 1:
                    {
                        model.component.locale.LocaleComponent titleTemplate = ((model.component.locale.LocaleComponent) (titleResult.@params[0]) );
                        global::ngui.Locale.m_template = titleTemplate;
                        break;
                    }
                    
                }
                
            }
            
            // Read from the static rather than from the local result, so an already cached
            // template is used whether or not the lookup ran.
            titleLocale = global::ngui.Locale.m_template;
            // The title is held as an integer key and turned into text by LocaleUtils.translate on
            // the next line.
            titleKey = titleLocale.guild_perks_title;
            ((UILabel) (global::utils.UnityUtils.findComponent<object>(((UnityEngine.GameObject) (haxe.lang.Runtime.getField(self.m_shared, "perksGroup", ((int) (1542387002) ), true)) ), "achievementsTitleField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (titleKey) ), null);
            // Keeps the count label, which setGuild later fills with the active and total perk
            // counts.
            self.perksCount = ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(((UnityEngine.GameObject) (haxe.lang.Runtime.getField(self.m_shared, "perksGroup", ((int) (1542387002) ), true)) ).transform.Find("achievementsCountField"), typeof(UILabel))) );
            // The closure binds onBack to this instance by name and hash, so a click dispatches
            // through __hx_invokeField.
            self.backButton = new global::ngui.Button(((UnityEngine.GameObject) (haxe.lang.Runtime.getField(self.m_shared, "perksGroup", ((int) (1542387002) ), true)) ), "btnBack", ((haxe.lang.Function) (new haxe.lang.Closure(self, "onBack", ((int) (1671095014) ))) ), default(global::ngui.ButtonToggleType));
            model.component.locale.LocaleComponent backLocale = null;
            // Same lazy fill of the cached template as for the title; after the first success this
            // lookup is skipped.
            if ((global::ngui.Locale.m_template == null)) {
                model.Result backResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
                switch (((int) (backResult.index) )) {
                    case 0:
                    {
                        break;
                    }
                    
                    
                    case 1:
                    {
                        model.component.locale.LocaleComponent backTemplate = ((model.component.locale.LocaleComponent) (backResult.@params[0]) );
                        global::ngui.Locale.m_template = backTemplate;
                        break;
                    }
                    
                }
                
            }
            
            // Takes the cached template for the back label; the button text comes straight from a
            // locale field, not from translate.
            backLocale = global::ngui.Locale.m_template;
            self.backButton.setLabel(backLocale.guild_nonmembers_back, null);
            // The donate button is bound to onDonate the same way the back button is bound to
            // onBack.
            self.donateButton = new global::ngui.Button(((UnityEngine.GameObject) (haxe.lang.Runtime.getField(self.m_shared, "perksGroup", ((int) (1542387002) ), true)) ), "btnDonate", ((haxe.lang.Function) (new haxe.lang.Closure(self, "onDonate", ((int) (232187886) ))) ), default(global::ngui.ButtonToggleType));
            model.component.locale.LocaleComponent donateLocale = null;
            // Third repeat of the cached template check, kept so this step still works on its own
            // if the cache is empty.
            if ((global::ngui.Locale.m_template == null)) {
                model.Result donateResult = model.entity.ModelEntity.getSingletonComponent<object>("locale", default(haxe.lang.Null<int>), typeof(model.component.locale.LocaleComponent));
                switch (((int) (donateResult.index) )) {
                    case 0:
                    {
                        break;
                    }
                    
                    
                    case 1:
                    {
                        model.component.locale.LocaleComponent donateTemplate = ((model.component.locale.LocaleComponent) (donateResult.@params[0]) );
                        global::ngui.Locale.m_template = donateTemplate;
                        break;
                    }
                    
                }
                
            }
            
            donateLocale = global::ngui.Locale.m_template;
            self.donateButton.setLabel(donateLocale.guild_members_donate, null);
            // The donate button starts hidden; nothing in this class shows it again.
            self.donateButton.setShowing(false);
        }
        
        
        /// <summary>
        /// Creates an instance without running the initializer, for dynamic creation that fills
        /// fields afterwards.
        /// </summary>
        public static object __hx_createEmpty() {
            return new ngui.guild.GuildPerksGroup(((haxe.lang.EmptyObject) (haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Takes the first array element as the shared object and runs full setup with it.
        /// </summary>
        public static object __hx_create(global::haxe.root.Array arr) {
            return new ngui.guild.GuildPerksGroup(arr[0]);
        }
        
        
        /// <summary>
        /// Dynamic object whose infoGroup, perksGroup and detailGroup fields are GameObjects; it is
        /// read through the runtime by name and hash, never as a typed value.
        /// </summary>
        public object m_shared;
        
        /// <summary>
        /// True only after setGuild found the session player among the guild members.
        /// </summary>
        public bool m_isGuildMember;
        
        public ngui.guild.GuildUIHeader header;
        
        /// <summary>
        /// Shows text of the form active/total, for example 3/5.
        /// </summary>
        public UILabel perksCount;
        
        public ngui.Button backButton;
        
        public ngui.Button donateButton;
        
        /// <summary>
        /// Called by onBack with the mode to return to; nothing in this class assigns it except
        /// __hx_setField, so it stays null until set from outside.
        /// </summary>
        public haxe.lang.Function backCallback;
        
        /// <summary>
        /// Switches all three shared groups together, so the panel and its header and detail area
        /// are never left partly shown.
        /// </summary>
        public virtual void visible(bool isVisible) {
            ((UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "detailGroup", ((int) (1606341358) ), true)) ).SetActive(isVisible);
            ((UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "perksGroup", ((int) (1542387002) ), true)) ).SetActive(isVisible);
            ((UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "infoGroup", ((int) (956144625) ), true)) ).SetActive(isVisible);
        }
        
        
        /// <summary>
        /// The callback gets the mode to go back to: Member when the player belongs to the guild
        /// last set, NonMember otherwise. With no callback set, back does nothing and still
        /// reports success.
        /// </summary>
        public virtual model.Result onBack() {
            if ((this.backCallback != null)) {
                this.backCallback.__hx_invoke1_o(((double) (0.0) ), ((object) ((this.m_isGuildMember ? global::ngui.guild.GuildMode.Member : global::ngui.guild.GuildMode.NonMember)) ));
            }
            
            // Always reports success, whether or not a callback ran.
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Does nothing and reports success; the button is hidden from construction on.
        /// </summary>
        public virtual model.Result onDonate() {
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Works out the player's faction and membership, gathers the guild's perks for that
        /// faction level by level, then fills the count label and one list entry per perk.
        /// </summary>
        public virtual model.Result setGuild(model.entity.ModelEntity guild) {
            // Human is kept as the faction if the result index is neither 0 nor 1.
            model.Faction faction = model.Faction.Human;
            model.system.PlayerSystem playerSystem = default(model.system.PlayerSystem);
            // The player system is made on first use and then shared through its static instance.
            if ((model.system.PlayerSystem.m_instance == null)) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            
            playerSystem = model.system.PlayerSystem.m_instance;
            model.Result factionResult = playerSystem.getFaction();
            // Index 0 carries an error message in params[0] and ends the method early, before
            // membership or the list change, so both keep their previous state.
            switch (((int) (factionResult.index) )) {
                case 0:
                {
                    string text = global::haxe.lang.Runtime.toString(((string) (factionResult.@params[0]) ));
                    return model.Result.Error(text);
                }
                
                
                // Index 1 carries the faction as an integer in params[0], which is cast back to
                // the enum.
                case 1:
                {
                    model.Faction playerFaction = ((model.Faction) (((int) (factionResult.@params[0]) )) );
                    faction = playerFaction;
                    break;
                }
                
            }
            
            // Each component is looked up in the entity's type map first and fetched through
            // getComponent_ only when the map has no entry for that type.
            model.component.guild.GuildComponent guildComponent = default(model.component.guild.GuildComponent);
            System.Type guildComponentType = typeof(model.component.guild.GuildComponent);
            model.component.guild.GuildComponent foundGuildComponent = default(model.component.guild.GuildComponent);
            {
                System.Type key = ((System.Type) (guildComponentType) );
                if (guild.m_componentTypeMap.exists(key)) {
                    foundGuildComponent = ((model.component.guild.GuildComponent) (((model.component.ModelComponent) (guild.m_componentTypeMap.get(key).value) )) );
                }
                else {
                    foundGuildComponent = ((model.component.guild.GuildComponent) (guild.getComponent_<object>(((System.Type) (guildComponentType) ))) );
                }
                
            }
            
            guildComponent = foundGuildComponent;
            model.component.guild.GuildAdvancementComponent advancement = default(model.component.guild.GuildAdvancementComponent);
            System.Type advancementType = typeof(model.component.guild.GuildAdvancementComponent);
            model.component.guild.GuildAdvancementComponent foundAdvancement = default(model.component.guild.GuildAdvancementComponent);
            {
                System.Type key1 = ((System.Type) (advancementType) );
                if (guild.m_componentTypeMap.exists(key1)) {
                    foundAdvancement = ((model.component.guild.GuildAdvancementComponent) (((model.component.ModelComponent) (guild.m_componentTypeMap.get(key1).value) )) );
                }
                else {
                    foundAdvancement = ((model.component.guild.GuildAdvancementComponent) (guild.getComponent_<object>(((System.Type) (advancementType) ))) );
                }
                
            }
            
            advancement = foundAdvancement;
            string playerID = default(string);
            model.system.PlayerSystem playerSystemInstance = default(model.system.PlayerSystem);
            if ((model.system.PlayerSystem.m_instance == null)) {
                model.system.PlayerSystem.m_instance = new model.system.PlayerSystem();
            }
            
            playerSystemInstance = model.system.PlayerSystem.m_instance;
            playerID = ((model.service.session.ISessionService) (model.service.ServiceLocator.getService<object>(((System.Type) (typeof(model.service.session.ISessionService)) ))) ).get_playerID();
            // Membership is decided by whether the session's player ID is a key of the guild's
            // member map; onBack reads this flag later.
            this.m_isGuildMember = ((bool) (guildComponent.members.exists(((string) (playerID) ))) );
            // Collects one dynamic record per perk holding its ID, whether it is active and the
            // level that unlocks it.
            global::haxe.root.Array<object> guildPerks = new global::haxe.root.Array<object>(new object[]{});
            int activePerks = 0;
            // The current guild level decides which level entries count as reached.
            int guildLevel = ((int) (advancement.getLevel()) );
            int entryIndex = 0;
            global::haxe.root.Array<object> levelEntries = advancement.levelEntries;
            // Walks the level entries in stored order, so the list shows perks grouped by level in
            // that order.
            while (((entryIndex < levelEntries.length))) {
                model.component.guild.GuildLevelEntry levelEntry = ((model.component.guild.GuildLevelEntry) (levelEntries[entryIndex]) );
                entryIndex = (entryIndex + 1);
                // A level entry is reached when the guild level is at least its level; for guild
                // level 3, entries at levels 1 and 3 are reached and one at level 5 is not.
                bool flag = ((bool) ((guildLevel >= levelEntry.level)) );
                global::haxe.root.Array<object> levelPerks = levelEntry.getPerks(((model.Faction) (faction) ));
                // Only perks of reached levels add to the active count, but every perk is pushed,
                // so the total covers locked ones too.
                if (flag) {
                    activePerks = (activePerks + levelPerks.length);
                }
                
                int perkIndex = 0;
                while (((perkIndex < levelPerks.length))) {
                    string perk = global::haxe.lang.Runtime.toString(((string) (levelPerks[perkIndex]) ));
                    perkIndex = (perkIndex + 1);
                    // The record's fields are read back later by the names perk, isActive and
                    // level; the level is stored in the numeric slot.
                    guildPerks.push(new haxe.lang.DynamicObject(new int[]{1247079662, 1857019216}, new object[]{perk, flag}, new int[]{1919096196}, new double[]{((double) (levelEntry.level) )}));
                }
                
            }
            
            // For example, guild level 3 with entries at level 1 with two perks, level 3 with one
            // and level 5 with two gives active 3 and total 5, shown as 3/5.
            this.perksCount.text = ((string) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("", global::haxe.lang.Runtime.toString(((object) (activePerks) ))), "/"), global::haxe.lang.Runtime.toString(((object) (guildPerks.length) )))) );
            // Asks for exactly one list item per perk record; the loop below pairs item i with
            // record i.
            global::haxe.root.Array<object> list = global::ngui.UIUtils.setupList(((UnityEngine.GameObject) (haxe.lang.Runtime.getField(this.m_shared, "perksGroup", ((int) (1542387002) ), true)) ), "achievementsListGroup", "listAchievements", ((int) (guildPerks.length) ), global::ngui.UIListMovement.Vertical, default(haxe.lang.Null<bool>));
            {
                int listIndex = 0;
                int listLength = list.length;
                while (((listIndex < listLength))) {
                    int i = listIndex++;
                    // Each record's fields are read dynamically by name and converted to string,
                    // int and bool before the entry is built.
                    this.createPerkListEntry(((UnityEngine.GameObject) (list[i]) ), global::haxe.lang.Runtime.toString(((string) (haxe.lang.Runtime.getField(guildPerks[i], "perk", ((int) (1247079662) ), true)) )), ((int) (haxe.lang.Runtime.getField_f(guildPerks[i], "level", ((int) (1919096196) ), true)) ), global::haxe.lang.Runtime.toBool(haxe.lang.Runtime.getField(guildPerks[i], "isActive", ((int) (1857019216) ), true)));
                }
                
            }
            
            // Reports success once the list is filled, even when the guild has no perks and the
            // list is empty.
            return model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Shows one perk in a list item: the unlocked or locked subgroup is chosen by isActive,
        /// and the perk's name, description and icon are written into that subgroup only.
        /// </summary>
        public virtual void createPerkListEntry(UnityEngine.GameObject entryObject, string perkID, int levelRequired, bool isActive) {
            UnityEngine.Transform unlockedGroup = entryObject.transform.Find("unlockedGroup");
            UnityEngine.Transform lockedGroup = entryObject.transform.Find("lockedGroup");
            UnityEngine.Transform perkGroup = null;
            // The chosen subgroup is where the name, description and icon labels are looked up
            // below, so it must have nameField, guildDescriptionField and icon children.
            if (isActive) {
                perkGroup = unlockedGroup;
            }
            else {
                perkGroup = lockedGroup;
            }
            
            ((UnityEngine.Component) (unlockedGroup) ).gameObject.SetActive(isActive);
            ((UnityEngine.Component) (lockedGroup) ).gameObject.SetActive(!isActive);
            // Only a locked perk shows the level it needs; an unlocked entry leaves its levelField
            // alone.
            if (!isActive) {
                ((UILabel) (global::hugs.ComponentMethods.getTypedComponent<object>(perkGroup.Find("levelField"), typeof(UILabel))) ).text = global::haxe.root.Std.@string(((object) (levelRequired) ));
            }
            
            // The perk ID names a singleton entity that holds the PerkComponent with the display
            // data.
            model.Result result = model.entity.ModelEntity.getSingleton(((string) (perkID) ), default(haxe.lang.Null<int>));
            switch (((int) (result.index) )) {
                // On error the message is logged and the name, description and icon of the entry
                // are left as they were; the group toggling above has already happened.
                case 0:
                {
                    string err = global::haxe.lang.Runtime.toString(((string) (result.@params[0]) ));
                    object ex = default(object);
                    {
                        object o = ex;
                        // The extra object gives the logger the method, class and file the message
                        // comes from.
                        logging.Logging.getLogger(null).log(logging.Level.ERROR, ((string) (err) ), ((object) (o) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"createPerkListEntry", "ngui.guild.GuildPerksGroup", "GuildPerksGroup.hx"}, new int[]{1981972957}, new double[]{((double) (124) )}));
                    }
                    
                    break;
                }
                
                
                // On success the PerkComponent is found with the same type map first,
                // getComponent_ second lookup used in setGuild.
                case 1:
                {
                    model.entity.ModelEntity ent = ((model.entity.ModelEntity) (result.@params[0]) );
                    model.component.perk.PerkComponent perk = default(model.component.perk.PerkComponent);
                    System.Type perkType = typeof(model.component.perk.PerkComponent);
                    model.component.perk.PerkComponent foundPerk = default(model.component.perk.PerkComponent);
                    {
                        System.Type key = ((System.Type) (perkType) );
                        if (ent.m_componentTypeMap.exists(key)) {
                            foundPerk = ((model.component.perk.PerkComponent) (((model.component.ModelComponent) (ent.m_componentTypeMap.get(key).value) )) );
                        }
                        else {
                            foundPerk = ((model.component.perk.PerkComponent) (ent.getComponent_<object>(((System.Type) (perkType) ))) );
                        }
                        
                    }
                    
                    perk = foundPerk;
                    // Name and description are integer locale keys turned into text with
                    // translate.
                    UnityEngine.GameObject descriptionTemplate = ((UnityEngine.Component) (perkGroup) ).gameObject;
                    ((UILabel) (global::utils.UnityUtils.findComponent<object>(descriptionTemplate, "nameField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (perk.name) ), null);
                    // The icon is set by sprite name, taken as is from the component.
                    UnityEngine.GameObject descriptionTemplate1 = ((UnityEngine.Component) (perkGroup) ).gameObject;
                    ((UILabel) (global::utils.UnityUtils.findComponent<object>(descriptionTemplate1, "guildDescriptionField", typeof(UILabel))) ).text = global::utils.LocaleUtils.translate(((int) (perk.description) ), null);
                    ((UISprite) (global::hugs.ComponentMethods.getTypedComponent<object>(perkGroup.Find("icon"), typeof(UISprite))) ).spriteName = perk.icon;
                    break;
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Sets a field from a numeric value by field hash; only m_shared is handled here, boxed as
        /// an object, and every other hash goes to the base class.
        /// </summary>
        public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1713178487:
                {
                    this.m_shared = value;
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Sets a field by its hash for dynamic callers; this is the only place in the class where
        /// backCallback is assigned.
        /// </summary>
        public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 1610231564:
                {
                    this.backCallback = ((haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 2113406145:
                {
                    this.donateButton = ((ngui.Button) (value) );
                    return value;
                }
                
                
                case 409618297:
                {
                    this.backButton = ((ngui.Button) (value) );
                    return value;
                }
                
                
                case 207455946:
                {
                    this.perksCount = ((UILabel) (value) );
                    return value;
                }
                
                
                case 2097154445:
                {
                    this.header = ((ngui.guild.GuildUIHeader) (value) );
                    return value;
                }
                
                
                // The value is converted through the runtime to a bool, so a dynamic value of
                // another type is coerced rather than cast.
                case 270018065:
                {
                    this.m_isGuildMember = global::haxe.lang.Runtime.toBool(value);
                    return value;
                }
                
                
                case 1713178487:
                {
                    this.m_shared = ((object) (value) );
                    return value;
                }
                
                
                // Unknown hashes go to the base class, which decides how to handle a missing
                // field.
                default:
                {
                    return base.__hx_setField(@field, hash, value, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Returns a field value or, for a method, a new closure bound to this instance, so dynamic
        /// code can call methods by name.
        /// </summary>
        public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1071273930:
                {
                    return new haxe.lang.Closure(this, "createPerkListEntry", ((int) (1071273930) ));
                }
                
                
                case 706751153:
                {
                    return new haxe.lang.Closure(this, "setGuild", ((int) (706751153) ));
                }
                
                
                case 232187886:
                {
                    return new haxe.lang.Closure(this, "onDonate", ((int) (232187886) ));
                }
                
                
                case 1671095014:
                {
                    return new haxe.lang.Closure(this, "onBack", ((int) (1671095014) ));
                }
                
                
                case 589592690:
                {
                    return new haxe.lang.Closure(this, "visible", ((int) (589592690) ));
                }
                
                
                // Field hashes return the stored values directly; no copy is made by this method.
                case 1610231564:
                {
                    return this.backCallback;
                }
                
                
                case 2113406145:
                {
                    return this.donateButton;
                }
                
                
                case 409618297:
                {
                    return this.backButton;
                }
                
                
                case 207455946:
                {
                    return this.perksCount;
                }
                
                
                case 2097154445:
                {
                    return this.header;
                }
                
                
                case 270018065:
                {
                    return this.m_isGuildMember;
                }
                
                
                case 1713178487:
                {
                    return this.m_shared;
                }
                
                
                default:
                {
                    return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Reads m_shared as a number through the runtime conversion; all other hashes go to the
        /// base class.
        /// </summary>
        public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1713178487:
                {
                    return haxe.lang.Runtime.toDouble(this.m_shared);
                }
                
                
                default:
                {
                    return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
                }
                
            }
            
        }
        
        
        /// <summary>
        /// Calls a method by hash with arguments from dynargs, converting each one to the parameter
        /// type.
        /// </summary>
        public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1071273930:
                {
                    this.createPerkListEntry(((UnityEngine.GameObject) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]), global::haxe.lang.Runtime.toBool(dynargs[3]));
                    // Methods with no result break out and the method returns null at the end.
                    break;
                }
                
                
                case 706751153:
                {
                    return this.setGuild(((model.entity.ModelEntity) (dynargs[0]) ));
                }
                
                
                case 232187886:
                {
                    return this.onDonate();
                }
                
                
                case 1671095014:
                {
                    return this.onBack();
                }
                
                
                case 589592690:
                {
                    this.visible(global::haxe.lang.Runtime.toBool(dynargs[0]));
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
        /// Adds this class's own field names first, then lets the base class append its fields to
        /// the same array.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("backCallback");
            baseArr.push("donateButton");
            baseArr.push("backButton");
            baseArr.push("perksCount");
            baseArr.push("header");
            baseArr.push("m_isGuildMember");
            baseArr.push("m_shared");
            base.__hx_getFields(baseArr);
        }
        
    }
}
