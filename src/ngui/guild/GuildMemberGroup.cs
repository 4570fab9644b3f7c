/*
 * Runs the guild panel for a player who belongs to a guild. The constructor binds buttons to child
 * objects of the info and member groups held in the shared object, labels them from the cached
 * locale template, and points each click at a handler on this class. setGuild has to run before
 * the panel is useful: it reads the guild component, the player's faction and rank, builds the
 * member list, and shows or hides the officer controls. Click handlers either forward to callback
 * fields the owner assigns or open store, inventory or notification popups through the shared
 * PopupManager. The two small function classes at the end are the confirm and cancel actions for
 * the currency notification.
 */
namespace ngui.guild {
    /// <summary>
    /// Takes part in the haxe dynamic object protocol, so every field and method that must be
    /// reachable by name has to appear in the reflection switches and in __hx_getFields further
    /// down.
    /// </summary>
    public class GuildMemberGroup : global::haxe.lang.HxObject, global::continuation.Async, global::haxe.lang.IHxObject {
        
        /// <summary>
        /// Builds an instance without running the initializer, so every field stays null or default
        /// until it is assigned. __hx_createEmpty uses this path for reflective creation.
        /// </summary>
        public GuildMemberGroup(global::haxe.lang.EmptyObject empty) {
        }
        
        
        /// <summary>
        /// parent is stored for the member list that setGuild builds later. shared must expose
        /// infoGroup, memberGroup and detailGroup, because each lookup of them is cast straight to
        /// GameObject.
        /// </summary>
        public GuildMemberGroup(global::ngui.UI parent, object shared) {
            global::ngui.guild.GuildMemberGroup.__hx_ctor_ngui_guild_GuildMemberGroup(this, parent, shared);
        }
        
        
        /// <summary>
        /// m_shared is assigned first because every button and the header below look up their
        /// GameObject through it. Each button is found by a child path under either infoGroup or
        /// memberGroup.
        /// </summary>
        public static void __hx_ctor_ngui_guild_GuildMemberGroup(global::ngui.guild.GuildMemberGroup self, global::ngui.UI parent, object shared) {
            self.m_parentUI = parent;
            self.m_shared = shared;
            // The header is bound to infoGroup here but stays empty until setGuild passes it the
            // guild entity.
            self.header = new global::ngui.guild.GuildUIHeader(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "infoGroup", 956144625, true)) ));
            // The closure binds onLeave by name and hash, and the same pair is handled in
            // __hx_getField and __hx_invokeField. Renaming the method means changing all three
            // places.
            self.leaveButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "memberGroup", 469203589, true)) ), "btnLeave", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onLeave", 143709016)) ), default(global::ngui.ButtonToggleType));
            global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
            // The locale template is loaded lazily into the static Locale.m_template, and only
            // while it is still null. After one successful load, this check and the three
            // identical ones below just reuse the cached component.
            if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
                global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.locale.LocaleComponent), typeof(global::model.component.locale.LocaleComponent));
                switch (result.index) {
                    case 0:
                    {
                        string e = global::haxe.lang.Runtime.toString(result.@params[0]);
                        int errStack = default(int);
                        break;
                    }
                    
                    
                    case 1:
                    {
                        // A successful result carries the component in params[0]. Caching it here
                        // means later panels skip the singleton lookup.
                        global::model.component.locale.LocaleComponent localeComponent = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
                        global::ngui.Locale.m_template = localeComponent;
                        break;
                    }
                    
                    
                }
                
            }
            
            localeTemplate = global::ngui.Locale.m_template;
            // The leave label is set only after the template lookup, since the label text is a
            // field of that template.
            self.leaveButton.setLabel(localeTemplate.guild_members_leave, null);
            // This button and the edit button on the motd group both call onSettings. setGuild
            // shows or hides the two together by rank.
            self.settingsButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "memberGroup", 469203589, true)) ), "btnSettings", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onSettings", 1760842018)) ), default(global::ngui.ButtonToggleType));
            self.settingsButton.setIcon("icon_settings");
            self.motdSettingsButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "infoGroup", 956144625, true)) ), "motdGroup/btnEdit", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onSettings", 1760842018)) ), default(global::ngui.ButtonToggleType));
            self.motdSettingsButton.setIcon("icon_settings");
            // Only this button gets an icon. The bank group as a whole is made clickable on the
            // next line.
            self.guildCurrencyButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "infoGroup", 956144625, true)) ), "guildBankGroup/btnBuy", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onGuildCurrency", 2052872069)) ), default(global::ngui.ButtonToggleType));
            self.guildCurrencyButton.setIcon("icon_stats_health");
            // A second button over the whole guildBankGroup calls the same onGuildCurrency
            // handler, so a click anywhere on the bank group acts like the buy button. It is not
            // kept in a field, so this class cannot show, hide or relabel it afterwards.
            new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "infoGroup", 956144625, true)) ), "guildBankGroup", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onGuildCurrency", 2052872069)) ), default(global::ngui.ButtonToggleType));
            // The guild store button opens the store in GuildStore mode through onGuildStore, and
            // its label comes from the store title text.
            self.guildStoreButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "memberGroup", 469203589, true)) ), "btnGuildStore", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onGuildStore", 843143981)) ), default(global::ngui.ButtonToggleType));
            global::model.component.locale.LocaleComponent localeTemplate1 = default(global::model.component.locale.LocaleComponent);
            // Same lazy template load as above. It only calls the singleton lookup if the earlier
            // attempts left the template null.
            if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
                global::model.Result result1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.locale.LocaleComponent), typeof(global::model.component.locale.LocaleComponent));
                switch (result1.index) {
                    case 0:
                    {
                        string e1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
                        int errStack1 = default(int);
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent localeComponent1 = ((global::model.component.locale.LocaleComponent) (result1.@params[0]) );
                        global::ngui.Locale.m_template = localeComponent1;
                        break;
                    }
                    
                    
                }
                
            }
            
            localeTemplate1 = global::ngui.Locale.m_template;
            self.guildStoreButton.setLabel(localeTemplate1.store_title, null);
            // The perks button does not open anything itself. onPerks forwards to perksCallback,
            // which the owner supplies.
            self.perksButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "memberGroup", 469203589, true)) ), "btnPerks", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onPerks", 1446511142)) ), default(global::ngui.ButtonToggleType));
            global::model.component.locale.LocaleComponent localeTemplate2 = default(global::model.component.locale.LocaleComponent);
            // Same lazy template load again. Normally this is already a cached read by this point.
            if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
                global::model.Result result2 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.locale.LocaleComponent), typeof(global::model.component.locale.LocaleComponent));
                switch (result2.index) {
                    case 0:
                    {
                        string e2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
                        int errStack2 = default(int);
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent localeComponent2 = ((global::model.component.locale.LocaleComponent) (result2.@params[0]) );
                        global::ngui.Locale.m_template = localeComponent2;
                        break;
                    }
                    
                    
                }
                
            }
            
            localeTemplate2 = global::ngui.Locale.m_template;
            self.perksButton.setLabel(localeTemplate2.guild_nonmembers_perks, null);
            // The inventory button opens a GuildInventory modal through onGuildInventory.
            self.guildInventoryButton = new global::ngui.Button(((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(self.m_shared, "memberGroup", 469203589, true)) ), "btnGuildInventory", ((global::haxe.lang.Function) (new global::haxe.lang.Closure(self, "onGuildInventory", 503665640)) ), default(global::ngui.ButtonToggleType));
            global::model.component.locale.LocaleComponent localeTemplate3 = default(global::model.component.locale.LocaleComponent);
            // This is the last of the four identical template loads in the initializer.
            if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
                global::model.Result result3 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.locale.LocaleComponent), typeof(global::model.component.locale.LocaleComponent));
                switch (result3.index) {
                    case 0:
                    {
                        string e3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
                        int errStack3 = default(int);
                        break;
                    }
                    
                    
                    case 1:
                    {
                        global::model.component.locale.LocaleComponent localeComponent3 = ((global::model.component.locale.LocaleComponent) (result3.@params[0]) );
                        global::ngui.Locale.m_template = localeComponent3;
                        break;
                    }
                    
                    
                }
                
            }
            
            localeTemplate3 = global::ngui.Locale.m_template;
            self.guildInventoryButton.setLabel(localeTemplate3.guild_inventory_button, null);
        }
        
        
        /// <summary>
        /// Reflective factory that builds the bare instance through the EmptyObject constructor,
        /// skipping all button binding.
        /// </summary>
        public new static object __hx_createEmpty() {
            return new global::ngui.guild.GuildMemberGroup(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
        }
        
        
        /// <summary>
        /// Reflective factory that expects arr[0] to be the parent UI and arr[1] the shared object,
        /// the same order as the public constructor.
        /// </summary>
        public new static object __hx_create(global::haxe.root.Array arr) {
            return new global::ngui.guild.GuildMemberGroup(((global::ngui.UI) (arr[0]) ), ((object) (arr[1]) ));
        }
        
        
        /// <summary>
        /// Fills the panel for one guild. It returns an Error result and stops early if the
        /// player's faction or rank cannot be read, and returns Success once the member list and
        /// header are filled. It has to run before onGuildCurrency gives a meaningful answer, since
        /// that handler reads m_rank, which is only set here.
        /// </summary>
        public virtual global::model.Result setGuild(global::model.entity.ModelEntity guild) {
            global::model.component.guild.GuildComponent guildComponent = default(global::model.component.guild.GuildComponent);
            global::System.Type key = typeof(global::model.component.guild.GuildComponent);
            global::model.component.guild.GuildComponent component2 = default(global::model.component.guild.GuildComponent);
            global::System.Type key1 = key;
            // The entity's type map is checked first for an existing GuildComponent. getComponent_
            // is the fallback when the type is not in the map.
            if (guild.m_componentTypeMap.exists(key1)) {
                component2 = ((global::model.component.guild.GuildComponent) (((global::model.component.ModelComponent) (guild.m_componentTypeMap.@get(key1).value) )) );
            }
            else {
                component2 = ((global::model.component.guild.GuildComponent) (guild.getComponent_<object>(key)) );
            }
            
            guildComponent = component2;
            // m_guildID is taken from the component here and not read anywhere else in this class.
            this.m_guildID = guildComponent.guildID;
            // Human is only a starting value. A successful getFaction result below replaces it,
            // and a failed one returns before the value is used.
            global::model.Faction faction = global::model.Faction.Human;
            // PlayerSystem is a lazily created singleton, so the first caller in the program
            // creates it here.
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem instance = global::model.system.PlayerSystem.m_instance;
            global::model.Result result = instance.getFaction();
            // On a failed faction lookup the method returns at once, before a new member list is
            // built. The panel then keeps whatever list and button states it had from an earlier
            // call.
            switch (result.index) {
                case 0:
                {
                    string e = global::haxe.lang.Runtime.toString(result.@params[0]);
                    return global::model.Result.Error(e);
                }
                
                
                case 1:
                {
                    global::model.Faction faction1 = ((global::model.Faction) (global::haxe.lang.Runtime.toInt(result.@params[0])) );
                    faction = faction1;
                    break;
                }
                
                
            }
            
            // Each call builds a new GuildMemberList on memberGroup with the faction just read.
            // The previous list object is replaced in the field.
            this.memberList = new global::ngui.guild.GuildMemberList(this.m_parentUI, ((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(this.m_shared, "memberGroup", 469203589, true)) ), faction, default(global::ngui.guild.ListEntryMode), default(global::haxe.lang.Function));
            // The list is told the viewer is a member, which matches this panel only being used
            // for guilds the player belongs to.
            this.memberList.setPlayerInGuild(true);
            bool isOfficer = false;
            string playerID = default(string);
            if (( global::model.system.PlayerSystem.m_instance == default(global::model.system.PlayerSystem) )) {
                global::model.system.PlayerSystem.m_instance = new global::model.system.PlayerSystem();
            }
            
            global::model.system.PlayerSystem instance1 = global::model.system.PlayerSystem.m_instance;
            // The player ID comes from the session service found through ServiceLocator, and the
            // guild component resolves that ID to a rank.
            playerID = ((global::model.service.session.ISessionService) (global::model.service.ServiceLocator.getService<object>(typeof(global::model.service.session.ISessionService))) ).get_playerID();
            global::model.Result result1 = guildComponent.getMemberRank(playerID);
            // If the rank lookup fails, the method returns Error after memberList has already been
            // replaced, but before the buttons, the list contents and the header are updated.
            switch (result1.index) {
                case 0:
                {
                    string e1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
                    return global::model.Result.Error(e1);
                }
                
                
                case 1:
                {
                    global::model.component.guild.GuildRank rank = ((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(result1.@params[0])) );
                    this.m_rank = rank;
                    break;
                }
                
                
            }
            
            // Officer controls are for the rank whose integer value is 0 and for Officer. For
            // example, m_rank = Officer gives isOfficer true, and any other rank besides the 0
            // value gives false.
            isOfficer = ( ( ((int) (this.m_rank) ) == 0 ) || ( this.m_rank == global::model.component.guild.GuildRank.Officer ) );
            // Leave is enabled for every rank except the one with value 0. That rank may leave
            // only when the guild has exactly one member. With value 0 and 3 members the button is
            // disabled; with 1 member it is enabled.
            this.leaveButton.enable(( ( ((int) (this.m_rank) ) != 0 ) || ( global::haxe.root.Lambda.count<object>(guildComponent.members, default(global::haxe.lang.Function)) == 1 ) ));
            // The guild settings button and the motd edit button are shown together, and only for
            // officers.
            this.settingsButton.setShowing(isOfficer);
            this.motdSettingsButton.setShowing(isOfficer);
            // When memberInfo is null the new list is never filled, so it stays empty. The header
            // is still updated below.
            if (( guildComponent.memberInfo != default(global::haxe.root.Array<object>) )) {
                global::haxe.root.Array<object> infoList = default(global::haxe.root.Array<object>);
                if (isOfficer) {
                    // Officers see applicants placed ahead of members. For example, 2 applicants
                    // and 5 members give a 7-entry list with the 2 applicants first.
                    infoList = guildComponent.applicantInfo.concat(guildComponent.memberInfo);
                }
                else {
                    infoList = guildComponent.memberInfo;
                }
                
                // The list receives the value refreshGuildCallback holds right now. The owner must
                // assign that field before calling setGuild, because assigning it later does not
                // reach a list that already exists.
                this.memberList.setGuild(infoList, guild, this.refreshGuildCallback);
            }
            
            // The header is updated last, so it is skipped on either early Error return above.
            this.header.setGuild(guild);
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Shows or hides the whole panel by switching the active state of the detail, info and
        /// member GameObjects together. Buttons and the member list live under these objects, so
        /// they follow along.
        /// </summary>
        public virtual void visible(bool isVisible) {
            ((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(this.m_shared, "detailGroup", 1606341358, true)) ).SetActive(isVisible);
            ((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(this.m_shared, "infoGroup", 956144625, true)) ).SetActive(isVisible);
            ((global::UnityEngine.GameObject) (global::haxe.lang.Runtime.getField(this.m_shared, "memberGroup", 469203589, true)) ).SetActive(isVisible);
        }
        
        
        /// <summary>
        /// Leaving is handled by the owner through leaveCallback. With no callback assigned the
        /// click does nothing and still returns Success.
        /// </summary>
        public virtual global::model.Result onLeave() {
            if (( this.leaveCallback != default(global::haxe.lang.Function) )) {
                this.leaveCallback.__hx_invoke0_o();
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Used by both the guild settings and motd edit buttons. It forwards to settingsCallback
        /// when one is set.
        /// </summary>
        public virtual global::model.Result onSettings() {
            if (( this.settingsCallback != default(global::haxe.lang.Function) )) {
                this.settingsCallback.__hx_invoke0_o();
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Only officers may open the guild currency store directly. Any other rank gets a
        /// notification whose continue button opens that same store. Before setGuild runs, m_rank
        /// holds the enum's default, which is the integer 0, so the check treats the player as an
        /// officer.
        /// </summary>
        public virtual global::model.Result onGuildCurrency() {
            bool isOfficer = ( ( ((int) (this.m_rank) ) == 0 ) || ( this.m_rank == global::model.component.guild.GuildRank.Officer ) );
            // This branch is for non-officers. It gathers the title and description from the
            // locale template and the button labels from the preload locale template.
            if (( isOfficer == default(bool) )) {
                global::model.component.locale.LocaleComponent localeTemplate = default(global::model.component.locale.LocaleComponent);
                // Same lazy template load as in the constructor. The second lookup just below
                // reads the same cached static.
                if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
                    global::model.Result result = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.locale.LocaleComponent), typeof(global::model.component.locale.LocaleComponent));
                    switch (result.index) {
                        case 0:
                        {
                            string e = global::haxe.lang.Runtime.toString(result.@params[0]);
                            int errStack = default(int);
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent localeComponent = ((global::model.component.locale.LocaleComponent) (result.@params[0]) );
                            global::ngui.Locale.m_template = localeComponent;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                localeTemplate = global::ngui.Locale.m_template;
                global::model.component.locale.LocaleComponent localeTemplate1 = default(global::model.component.locale.LocaleComponent);
                if (( global::ngui.Locale.m_template == default(global::model.component.locale.LocaleComponent) )) {
                    global::model.Result result1 = global::model.entity.ModelEntity.getSingletonComponent<object>("locale", default(global::model.component.locale.LocaleComponent), typeof(global::model.component.locale.LocaleComponent));
                    switch (result1.index) {
                        case 0:
                        {
                            string e1 = global::haxe.lang.Runtime.toString(result1.@params[0]);
                            int errStack1 = default(int);
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.locale.LocaleComponent localeComponent1 = ((global::model.component.locale.LocaleComponent) (result1.@params[0]) );
                            global::ngui.Locale.m_template = localeComponent1;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                localeTemplate1 = global::ngui.Locale.m_template;
                global::model.component.locale.PreloadLocaleComponent preloadLocaleTemplate = default(global::model.component.locale.PreloadLocaleComponent);
                // The preload locale is cached separately in Locale.m_preload and loaded from the
                // singleton named preload_locale on first use.
                if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
                    global::model.Result result2 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::model.component.locale.PreloadLocaleComponent), typeof(global::model.component.locale.PreloadLocaleComponent));
                    switch (result2.index) {
                        case 0:
                        {
                            string e2 = global::haxe.lang.Runtime.toString(result2.@params[0]);
                            int errStack2 = default(int);
                            break;
                        }
                        
                        
                        case 1:
                        {
                            // Caching the preload component lets the second preload lookup below
                            // read the static directly.
                            global::model.component.locale.PreloadLocaleComponent preloadLocaleComponent = ((global::model.component.locale.PreloadLocaleComponent) (result2.@params[0]) );
                            global::ngui.Locale.m_preload = preloadLocaleComponent;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                preloadLocaleTemplate = global::ngui.Locale.m_preload;
                // The confirm function is created once and kept in its class's static
                // __hx_current, so every notification shares one instance.
                global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun confirmFun = default(global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun);
                if (( global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun.__hx_current != default(global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun) )) {
                    confirmFun = global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun.__hx_current;
                }
                else {
                    confirmFun = new global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun();
                    global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun.__hx_current = confirmFun;
                }
                
                global::haxe.lang.Function onConfirm = confirmFun;
                global::model.component.locale.PreloadLocaleComponent preloadLocaleTemplate1 = default(global::model.component.locale.PreloadLocaleComponent);
                // Repeats the preload lookup for the cancel label. When the static is already set
                // it is the same component.
                if (( global::ngui.Locale.m_preload == default(global::model.component.locale.PreloadLocaleComponent) )) {
                    global::model.Result result3 = global::model.entity.ModelEntity.getSingletonComponent<object>("preload_locale", default(global::model.component.locale.PreloadLocaleComponent), typeof(global::model.component.locale.PreloadLocaleComponent));
                    switch (result3.index) {
                        case 0:
                        {
                            string e3 = global::haxe.lang.Runtime.toString(result3.@params[0]);
                            int errStack3 = default(int);
                            break;
                        }
                        
                        
                        case 1:
                        {
                            global::model.component.locale.PreloadLocaleComponent preloadLocaleComponent1 = ((global::model.component.locale.PreloadLocaleComponent) (result3.@params[0]) );
                            global::ngui.Locale.m_preload = preloadLocaleComponent1;
                            break;
                        }
                        
                        
                    }
                    
                }
                
                preloadLocaleTemplate1 = global::ngui.Locale.m_preload;
                // The cancel function is cached the same way as the confirm one. It does nothing
                // beyond returning Success, so pressing cancel just closes the notification.
                global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun cancelFun = default(global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun);
                if (( global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun.__hx_current != default(global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun) )) {
                    cancelFun = global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun.__hx_current;
                }
                else {
                    cancelFun = new global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun();
                    global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun.__hx_current = cancelFun;
                }
                
                global::haxe.lang.Function onCancel = cancelFun;
                // Popup results go to the static onResult method of ErrorGameMode, bound by name
                // through a closure on the type. The store and inventory handlers below pass the
                // same callback.
                global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
                // PopupManager is a lazily created singleton. Each handler in this class checks
                // for it before use.
                if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                global::ngui.PopupManager instance = global::ngui.PopupManager.s_instance;
                // The notification carries the title, the description, a continue button that runs
                // the confirm function, and a cancel button that runs the cancel function.
                instance.show<object>(new global::ngui.Notification(localeTemplate.store_guild_error_officer_currency_title, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), localeTemplate1.store_guild_error_officer_currency_description, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ), preloadLocaleTemplate.button_continue, onConfirm, new global::haxe.lang.Null<int>(preloadLocaleTemplate1.button_cancel, true), onCancel, default(global::haxe.lang.Function), default(global::ngui.NotificationUIType)), new global::haxe.lang.Null<bool>(true, true), onResult);
            }
            else {
                // Officers skip the notification and get the store opened in GuildCurrency mode as
                // a modal, the same thing the confirm function does after clearing popups.
                global::ngui.store.StoreTab store = new global::ngui.store.StoreTab(global::ngui.store.StoreMode.GuildCurrency, default(global::ngui.MetaTabData));
                global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
                if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
                    global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
                }
                
                global::ngui.PopupManager instance1 = global::ngui.PopupManager.s_instance;
                instance1.showModal(store, default(global::haxe.lang.Null<bool>), onResult);
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Opens the store in GuildStore mode as a modal for any rank, with no rank check.
        /// </summary>
        public virtual global::model.Result onGuildStore() {
            global::ngui.store.StoreTab store = new global::ngui.store.StoreTab(global::ngui.store.StoreMode.GuildStore, default(global::ngui.MetaTabData));
            global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
            if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            global::ngui.PopupManager instance = global::ngui.PopupManager.s_instance;
            instance.showModal(store, default(global::haxe.lang.Null<bool>), onResult);
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Opens a fresh GuildInventory modal on each click, so no inventory state is kept between
        /// openings.
        /// </summary>
        public virtual global::model.Result onGuildInventory() {
            global::ngui.guild.GuildInventory inventory = new global::ngui.guild.GuildInventory();
            global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
            if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            global::ngui.PopupManager instance = global::ngui.PopupManager.s_instance;
            instance.showModal(inventory, default(global::haxe.lang.Null<bool>), onResult);
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Perks are handled by the owner through perksCallback, and a missing callback makes the
        /// click do nothing.
        /// </summary>
        public virtual global::model.Result onPerks() {
            if (( this.perksCallback != default(global::haxe.lang.Function) )) {
                this.perksCallback.__hx_invoke0_o();
            }
            
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Numeric dynamic write. Only the case for m_shared is handled here; every other hash goes
        /// to the base class.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            switch (hash) {
                case 1713178487:
                {
                    this.m_shared = value;
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField_f(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic write that picks the field by the hash argument, casts the value to the field's
        /// type and returns it. Unknown hashes go to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            switch (hash) {
                case 384524248:
                {
                    this.memberList = ((global::ngui.guild.GuildMemberList) (value) );
                    return value;
                }
                
                
                case 1377011370:
                {
                    this.perksCallback = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 1935387581:
                {
                    this.refreshGuildCallback = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 1675750856:
                {
                    this.settingsCallback = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 1716247004:
                {
                    this.leaveCallback = ((global::haxe.lang.Function) (value) );
                    return value;
                }
                
                
                case 2049593659:
                {
                    this.guildInventoryButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 2145297856:
                {
                    this.guildStoreButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 887454006:
                {
                    this.guildCurrencyButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 1390402455:
                {
                    this.perksButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 624361511:
                {
                    this.motdSettingsButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 1786748725:
                {
                    this.settingsButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 2086444617:
                {
                    this.leaveButton = ((global::ngui.Button) (value) );
                    return value;
                }
                
                
                case 2097154445:
                {
                    this.header = ((global::ngui.guild.GuildUIHeader) (value) );
                    return value;
                }
                
                
                case 328973822:
                {
                    // The rank arrives as a dynamic number and is converted to int before the enum
                    // cast, so a numeric value of any boxed form can be stored.
                    this.m_rank = ((global::model.component.guild.GuildRank) (global::haxe.lang.Runtime.toInt(value)) );
                    return value;
                }
                
                
                case 1244144444:
                {
                    // The guild ID is converted with Runtime.toString and not cast, so non-string
                    // values are stored as text.
                    this.m_guildID = global::haxe.lang.Runtime.toString(value);
                    return value;
                }
                
                
                case 1713178487:
                {
                    this.m_shared = value;
                    return value;
                }
                
                
                case 1949593424:
                {
                    this.m_parentUI = ((global::ngui.UI) (value) );
                    return value;
                }
                
                
                default:
                {
                    return base.__hx_setField(field, hash, value, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic read. Method names return a new Closure on each call, field names return the
        /// current value, and anything else goes to the base class.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            switch (hash) {
                case 1446511142:
                {
                    // Closures made here compare as distinct objects across calls, because each
                    // read builds a new one.
                    return new global::haxe.lang.Closure(this, "onPerks", 1446511142);
                }
                
                
                case 503665640:
                {
                    return new global::haxe.lang.Closure(this, "onGuildInventory", 503665640);
                }
                
                
                case 843143981:
                {
                    return new global::haxe.lang.Closure(this, "onGuildStore", 843143981);
                }
                
                
                case 2052872069:
                {
                    return new global::haxe.lang.Closure(this, "onGuildCurrency", 2052872069);
                }
                
                
                case 1760842018:
                {
                    return new global::haxe.lang.Closure(this, "onSettings", 1760842018);
                }
                
                
                case 143709016:
                {
                    return new global::haxe.lang.Closure(this, "onLeave", 143709016);
                }
                
                
                case 589592690:
                {
                    return new global::haxe.lang.Closure(this, "visible", 589592690);
                }
                
                
                // setGuild is exposed as a closure too, so dynamic callers can pass it around like
                // the click handlers.
                case 706751153:
                {
                    return new global::haxe.lang.Closure(this, "setGuild", 706751153);
                }
                
                
                case 384524248:
                {
                    // memberList is null until the first setGuild call gets past the faction
                    // lookup.
                    return this.memberList;
                }
                
                
                case 1377011370:
                {
                    return this.perksCallback;
                }
                
                
                case 1935387581:
                {
                    return this.refreshGuildCallback;
                }
                
                
                case 1675750856:
                {
                    return this.settingsCallback;
                }
                
                
                case 1716247004:
                {
                    return this.leaveCallback;
                }
                
                
                case 2049593659:
                {
                    return this.guildInventoryButton;
                }
                
                
                case 2145297856:
                {
                    return this.guildStoreButton;
                }
                
                
                case 887454006:
                {
                    return this.guildCurrencyButton;
                }
                
                
                case 1390402455:
                {
                    return this.perksButton;
                }
                
                
                case 624361511:
                {
                    return this.motdSettingsButton;
                }
                
                
                case 1786748725:
                {
                    return this.settingsButton;
                }
                
                
                case 2086444617:
                {
                    return this.leaveButton;
                }
                
                
                case 2097154445:
                {
                    return this.header;
                }
                
                
                case 328973822:
                {
                    // The rank is returned as the boxed enum value last set by setGuild, or its
                    // default before then.
                    return this.m_rank;
                }
                
                
                case 1244144444:
                {
                    return this.m_guildID;
                }
                
                
                case 1713178487:
                {
                    return this.m_shared;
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
        
        
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            switch (hash) {
                case 1713178487:
                {
                    return global::haxe.lang.Runtime.toDouble(this.m_shared);
                }
                
                
                default:
                {
                    return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                }
                
            }
        }
        
        
        /// <summary>
        /// Dynamic call by hash. The handlers take no arguments, while visible reads dynargs[0] and
        /// setGuild reads dynargs[0] as the guild entity.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
            switch (hash) {
                case 1446511142:
                {
                    return this.onPerks();
                }
                
                
                case 503665640:
                {
                    return this.onGuildInventory();
                }
                
                
                case 843143981:
                {
                    return this.onGuildStore();
                }
                
                
                case 2052872069:
                {
                    return this.onGuildCurrency();
                }
                
                
                case 1760842018:
                {
                    return this.onSettings();
                }
                
                
                case 143709016:
                {
                    return this.onLeave();
                }
                
                
                case 589592690:
                {
                    // visible returns nothing, so this case breaks out and the method returns null
                    // after the switch.
                    this.visible(global::haxe.lang.Runtime.toBool(dynargs[0]));
                    break;
                }
                
                
                case 706751153:
                {
                    // The Result from setGuild is returned to the dynamic caller unchanged,
                    // including an Error from a failed faction or rank lookup.
                    return this.setGuild(((global::model.entity.ModelEntity) (dynargs[0]) ));
                }
                
                
                default:
                {
                    return base.__hx_invokeField(field, hash, dynargs);
                }
                
            }
            
            // Reached only by the visible case, which breaks out of the switch.
            return default(object);
        }
        
        
        /// <summary>
        /// Adds the 17 instance field names of this class to the array, then lets the base class
        /// add its own. A field missing here is not listed by dynamic field enumeration.
        /// </summary>
        public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
            baseArr.push("memberList");
            baseArr.push("perksCallback");
            baseArr.push("refreshGuildCallback");
            baseArr.push("settingsCallback");
            baseArr.push("leaveCallback");
            baseArr.push("guildInventoryButton");
            baseArr.push("guildStoreButton");
            baseArr.push("guildCurrencyButton");
            baseArr.push("perksButton");
            baseArr.push("motdSettingsButton");
            baseArr.push("settingsButton");
            baseArr.push("leaveButton");
            baseArr.push("header");
            baseArr.push("m_rank");
            baseArr.push("m_guildID");
            baseArr.push("m_shared");
            baseArr.push("m_parentUI");
            base.__hx_getFields(baseArr);
        }
        
        
        /// <summary>
        /// The UI passed in at construction, handed on to each GuildMemberList that setGuild
        /// builds.
        /// </summary>
        public global::ngui.UI m_parentUI;
        
        /// <summary>
        /// Dynamic holder of the three root GameObjects. Every button, the header and visible look
        /// them up by name through the runtime.
        /// </summary>
        public object m_shared;
        
        public string m_guildID;
        
        /// <summary>
        /// The player's rank, set by setGuild. It decides isOfficer there and in onGuildCurrency.
        /// </summary>
        public global::model.component.guild.GuildRank m_rank;
        
        /// <summary>
        /// Bound to infoGroup by the constructor and filled by setGuild.
        /// </summary>
        public global::ngui.guild.GuildUIHeader header;
        
        /// <summary>
        /// Enabled or disabled by setGuild from the rank and member count.
        /// </summary>
        public global::ngui.Button leaveButton;
        
        /// <summary>
        /// Shown only to officers. It calls onSettings.
        /// </summary>
        public global::ngui.Button settingsButton;
        
        /// <summary>
        /// The motd edit button. It is shown along with settingsButton and calls the same handler.
        /// </summary>
        public global::ngui.Button motdSettingsButton;
        
        public global::ngui.Button perksButton;
        
        /// <summary>
        /// The buy button inside the bank group. The unnamed bank group button calls the same
        /// handler.
        /// </summary>
        public global::ngui.Button guildCurrencyButton;
        
        public global::ngui.Button guildStoreButton;
        
        public global::ngui.Button guildInventoryButton;
        
        /// <summary>
        /// Supplied by the owner. onLeave calls it when it is non-null.
        /// </summary>
        public global::haxe.lang.Function leaveCallback;
        
        public global::haxe.lang.Function settingsCallback;
        
        /// <summary>
        /// Passed to the member list when setGuild runs, so it has to be set before that call.
        /// </summary>
        public global::haxe.lang.Function refreshGuildCallback;
        
        public global::haxe.lang.Function perksCallback;
        
        /// <summary>
        /// Rebuilt on every setGuild call that gets past the faction lookup.
        /// </summary>
        public global::ngui.guild.GuildMemberList memberList;
    }
}


namespace ngui.guild {
    /// <summary>
    /// Confirm action of the non-officer currency notification. It has no captured state, so one
    /// cached instance serves every panel.
    /// </summary>
    public class GuildMemberGroup_onGuildCurrency_124__Fun : global::haxe.lang.Function {
        
        /// <summary>
        /// The two zeros passed to the base are kept as they stand. The action is invoked only
        /// through __hx_invoke0_o.
        /// </summary>
        public GuildMemberGroup_onGuildCurrency_124__Fun() : base(0, 0) {
        }
        
        
        /// <summary>
        /// Clears all popups first, which closes the notification that triggered it, then opens the
        /// guild currency store as a modal with the same onResult callback the officer path uses.
        /// </summary>
        public override object __hx_invoke0_o() {
            global::ngui.PopupManager popupManager = default(global::ngui.PopupManager);
            if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            popupManager = global::ngui.PopupManager.s_instance;
            // Without this clear the store modal would open with the notification still showing.
            popupManager.clear();
            global::ngui.store.StoreTab store = new global::ngui.store.StoreTab(global::ngui.store.StoreMode.GuildCurrency, default(global::ngui.MetaTabData));
            global::haxe.lang.Function onResult = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(typeof(global::controller.gamemode.ErrorGameMode), "onResult", 1748066140)) );
            global::ngui.PopupManager popupManager1 = default(global::ngui.PopupManager);
            // The singleton check is repeated after clear. When the instance exists it has no
            // effect.
            if (( global::ngui.PopupManager.s_instance == default(global::ngui.PopupManager) )) {
                global::ngui.PopupManager.s_instance = new global::ngui.PopupManager();
            }
            
            popupManager1 = global::ngui.PopupManager.s_instance;
            popupManager1.showModal(store, default(global::haxe.lang.Null<bool>), onResult);
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Holds the one shared instance. onGuildCurrency creates it on first need and reuses it
        /// afterwards.
        /// </summary>
        public static global::ngui.guild.GuildMemberGroup_onGuildCurrency_124__Fun __hx_current;
    }
}


namespace ngui.guild {
    /// <summary>
    /// Cancel action of the currency notification. It does nothing and keeps no state.
    /// </summary>
    public class GuildMemberGroup_onGuildCurrency_129__Fun : global::haxe.lang.Function {
        
        public GuildMemberGroup_onGuildCurrency_129__Fun() : base(0, 0) {
        }
        
        
        /// <summary>
        /// Returns Success only, so cancel leaves the panel unchanged.
        /// </summary>
        public override object __hx_invoke0_o() {
            return global::model.Nothing.Success;
        }
        
        
        /// <summary>
        /// Holds the shared cancel instance, created lazily by onGuildCurrency like the confirm
        /// one.
        /// </summary>
        public static global::ngui.guild.GuildMemberGroup_onGuildCurrency_129__Fun __hx_current;
    }
}
