using Xunit;
using model;
using model.entity;
using model.component.guild;

// Set-up shared by the guild and raid tests: a guild stored where the game keeps it
// ("wz:{guild:id:<id>}:data") and loaded into the session for the session's player; the guild
// systems' singletons are dropped afterwards with the rest (WorldGame).
public sealed class GuildGame : System.IDisposable
{
    readonly WorldGame m_world = new WorldGame();

    public void Dispose()
    {
        model.system.GuildSystem.reset();
        model.system.DailyQuestSystem.m_instance = null;
        m_world.Dispose();
    }

    public static model.db.IDataStore Store
    {
        get { return (model.db.IDataStore)model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore)); }
    }

    // The session's player (see WorldGame.Player), stored as player_1, as a member of guild_1,
    // which is stored with the given members (and components) and loaded into the session;
    // answers the loaded guild.
    public static ModelEntity JoinedGuild(params (string id, GuildRank rank)[] members)
    {
        return JoinedGuild(new model.component.ModelComponent[0], members);
    }

    public static ModelEntity JoinedGuild(model.component.ModelComponent[] more, params (string id, GuildRank rank)[] members)
    {
        WorldGame.Player();
        ModelEntity player = WorldGame.Value<ModelEntity>(WorldGame.Session.getPlayer());
        WorldGame.Session.getPlayerComponent().playerID = "player_1";
        Assert.Equal(1, WorldGame.Await(f => Store.createBlob("wz:{player:id:player_1}:data", player, f)).index);
        GuildComponent guild = new GuildComponent();
        guild.guildID = "guild_1";
        guild.maxGuildSize = 30;
        guild.maxApplications = 10;
        guild.rankNames = new haxe.root.Array<int>(new int[] { 1, 2, 3, 4 });
        foreach ((string id, GuildRank rank) m in members) guild.setMemberRank(m.id, m.rank);
        GuildPOIProgressionComponent raids = new GuildPOIProgressionComponent();
        raids.initialUnlockedRaidDifficulties = new haxe.ds.StringMap<int>();
        System.Collections.Generic.List<model.component.ModelComponent> components = new System.Collections.Generic.List<model.component.ModelComponent> { guild, raids };
        components.AddRange(more);
        ModelEntity stored = WorldGame.Entity("guild", "wz:{guild:id:guild_1}:data", components.ToArray());
        Assert.Equal(1, WorldGame.Await(f => Store.createBlob(stored.instanceID, stored, f)).index);
        WorldGame.Session.getPlayerComponent().guildID = "guild_1";
        Assert.Equal(1, WorldGame.Await(f => WorldGame.Session.loadGuild("guild_1", false, f)).index);
        return WorldGame.Value<ModelEntity>(WorldGame.Session.getGuild());
    }

    public static T Component<T>(ModelEntity e) where T : model.component.ModelComponent
    {
        return e.getComponent<T>(typeof(T));
    }

    public static object Last()
    {
        haxe.root.Array<object> queued = HarvestTests.Queued();
        return queued.length == 0 ? null : queued[queued.length - 1];
    }
}

[Collection("game")]
public class GuildTests
{
    // A member's guild is read from the store into the session: the guild systems then answer for
    // it, and a guild that is not stored is not loaded.
    [Fact]
    public void AMembersGuildIsLoadedIntoTheSession()
    {
        using (new GuildGame())
        {
            ModelEntity guild = GuildGame.JoinedGuild(("player_1", GuildRank.Leader), ("player_2", GuildRank.Recruit));
            model.system.GuildSystem guilds = model.system.GuildSystem.getInstance();
            Assert.True((bool)WorldGame.Value<object>(WorldGame.Session.isGuildLoaded()));
            Assert.Same(guild, WorldGame.Value<ModelEntity>(guilds.getPlayerGuild()));
            Assert.Equal("guild_1", WorldGame.Value<string>(guilds.getPlayerGuildID()));
            Assert.True(guilds.isPlayerInGuild(guild, "player_2"));
            Assert.False(guilds.isPlayerInGuild(guild, "player_3"));
            Assert.Equal(GuildRank.Recruit, (GuildRank)haxe.lang.Runtime.toInt(WorldGame.Value<object>(GuildGame.Component<GuildComponent>(guild).getMemberRank("player_2"))));

            WorldGame.Error(WorldGame.Await(f => WorldGame.Session.loadGuild("guild_9", false, f)));
            Assert.Same(guild, WorldGame.Value<ModelEntity>(WorldGame.Session.getGuild()));
        }
    }

    // Guild quests: a guild is handed one of its quests a day; the quest stays the guild's until the
    // day is over and is reported with the time it runs out. A player outside a guild has none.
    [Fact]
    public void AGuildIsHandedItsQuestOfTheDay()
    {
        using (new GuildGame())
        {
            model.component.player.RandomWeightedQuest kills = new model.component.player.RandomWeightedQuest();
            kills.templateID = "quest_guild_kills";
            kills.weight = 1;
            GuildDailyQuestComponent quests = new GuildDailyQuestComponent();
            quests.randomQuests = new haxe.root.Array<object>(new object[] { kills });
            quests.questHistory = new haxe.root.Array<object>(new object[0]);
            model.component.dailyquest.DailyQuestComponent quest = new model.component.dailyquest.DailyQuestComponent();
            quest.requirements = new haxe.root.Array<object>(new object[0]);
            quest.rewards = new haxe.root.Array<object>(new object[0]);
            quest.goalCount = 10;
            ModelEntity.s_singletons.set("quest_guild_kills", WorldGame.Entity("quest_guild_kills", "quest_guild_kills", quest));
            ModelEntity guild = GuildGame.JoinedGuild(new model.component.ModelComponent[] { quests }, ("player_1", GuildRank.Member));
            model.system.GuildSystem guilds = model.system.GuildSystem.getInstance();

            object handed = WorldGame.Value<object>(WorldGame.Await(f => guilds.getCurrentGuildQuest(f)));
            Assert.Equal("quest_guild_kills", haxe.root.Reflect.field(handed, "templateID"));
            double tomorrow = (System.Math.Floor(utils.DateUtils.now() / 86400000.0) + 1) * 86400000.0;
            Assert.Equal(tomorrow, haxe.lang.Runtime.toDouble(haxe.root.Reflect.field(handed, "expirationTime")));
            string uuid = haxe.lang.Runtime.toString(haxe.root.Reflect.field(handed, "uuid"));
            Assert.False(string.IsNullOrEmpty(uuid));
            object again = WorldGame.Value<object>(WorldGame.Await(f => guilds.getCurrentGuildQuest(f)));
            Assert.Equal(uuid, haxe.root.Reflect.field(again, "uuid"));

            GuildDailyQuestComponent stored = GuildGame.Component<GuildDailyQuestComponent>(WorldGame.Value<ModelEntity>(WorldGame.Await(f => guilds.getGuild("guild_1", default(haxe.lang.Null<bool>), f))));
            stored.timeAtLastBestow -= 86400000.0;
            Assert.True(stored.readyToBestowNewQuest());

            WorldGame.Session.getPlayerComponent().guildID = null;
            Assert.Null(WorldGame.Value<object>(WorldGame.Await(f => guilds.getCurrentGuildQuest(f))));
        }
    }

    static ModelEntity GuildItem(string id, params model.system.InventoryOwner[] owners)
    {
        model.component.item.ItemComponent item = new model.component.item.ItemComponent();
        item.inventoryType = model.system.InventoryType.General;
        item.size = 1;
        item.allowedInventoryOwners = new haxe.root.Array<object>(owners);
        ModelEntity e = WorldGame.Entity(id, null, item);
        ModelEntity.s_singletons.set(id, e);
        return e;
    }

    // The guild header shows the bank and the message of the day for the player's own guild, also
    // in a copy other than the session's (as the server sends one), and not for another guild.
    [Fact]
    public void TheHeaderShowsTheBankOnlyForThePlayersOwnGuild()
    {
        using (new GuildGame())
        {
            model.component.inventory.InventoryComponent bank = new model.component.inventory.InventoryComponent();
            bank.maxEntities = 10;
            GuildGame.JoinedGuild(new model.component.ModelComponent[] { Advancement(), bank }, ("player_1", GuildRank.Leader));
            GuildComponent ownCopy = new GuildComponent();
            ownCopy.guildID = "guild_1";
            ModelEntity own = WorldGame.Entity("guild", "wz:{guild:id:guild_1}:data", ownCopy, Advancement());
            GuildComponent otherGuild = new GuildComponent();
            otherGuild.guildID = "guild_2";
            ModelEntity other = WorldGame.Entity("guild", "wz:{guild:id:guild_2}:data", otherGuild, Advancement());
            UnityEngine.GameObject info = new UnityEngine.GameObject("infoGroup");
            foreach (string path in new[] { "guildDescriptionField", "guildLevelField", "guildNameField", "motdGroup/motdField", "motdGroup/motdTitleField", "xpField", "memberCountField", "membersField", "guildBankGroup/currencyField", "guildBankGroup/bankTitleField", "appTypeField" })
            {
                UnityEngine.GameObject parent = info;
                foreach (string name in path.Split('/'))
                {
                    UnityEngine.Transform found = parent.transform.Find(name);
                    UnityEngine.GameObject child = found == null ? new UnityEngine.GameObject(name) : found.gameObject;
                    child.transform.parent = parent.transform;
                    parent = child;
                }
                parent.AddComponent<UILabel>();
            }
            UnityEngine.GameObject xpProgress = new UnityEngine.GameObject("vpProgress");
            xpProgress.transform.parent = info.transform;
            xpProgress.AddComponent<UISlider>();
            ngui.Locale.m_template = new model.component.locale.LocaleComponent();
            ngui.guild.GuildUIHeader header = new ngui.guild.GuildUIHeader(info);

            Assert.Equal(1, header.setGuild(other).index);
            Assert.False(header.guildCurrencyGroup.activeSelf);
            Assert.Equal(1, header.setGuild(own).index);
            Assert.True(header.guildCurrencyGroup.activeSelf);
            ngui.Locale.m_template = null;
            UnityEngine.Object.Destroy(info);
        }
    }

    // The guild chat's note of a new level names the level's perk; a perk gone from the data
    // leaves the plain note.
    [Fact]
    public void ALevelNoteNamesItsPerkWhileThePerkIsThere()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Alice");
            Assert.Equal("guild_activity_level_up_perk", new model.chat.GuildLevelMessageData("Zeta Squad", 2, "perk_glevel_2").getMessage());
            Assert.Equal("guild_activity_level_up", new model.chat.GuildLevelMessageData("Zeta Squad", 2, "perk_gone").getMessage());
        }
    }

    static GuildAdvancementComponent Advancement()
    {
        GuildAdvancementComponent advancement = new GuildAdvancementComponent();
        advancement.levelEntries = new haxe.root.Array<object>(new object[] { new GuildLevelEntry(1, 0, null, null), new GuildLevelEntry(2, 100, null, null) });
        return advancement;
    }

    // The guild store and gifts: a member buys from the guild's store and gives an item that both
    // players and guilds may hold; the request goes to the server and the answer is pending.
    // Outside a guild there is nothing to buy or give; other stores' entries, empty gifts and
    // items a guild may not hold are refused.
    [Fact]
    public void MembersBuyFromTheGuildStoreAndGiveGifts()
    {
        using (new GuildGame())
        {
            WorldGame.Player();
            model.system.GuildSystem guilds = model.system.GuildSystem.getInstance();
            WorldGame.StoreEntry("store_guild_banner", 10);
            WorldGame.Value<ModelEntity>(ModelEntity.getSingleton("store_guild_banner", null)).getComponent<model.component.store.StoreComponent>(typeof(model.component.store.StoreComponent)).store = model.component.store.StoreType.Guild;
            WorldGame.StoreEntry("store_heal", 10);
            GuildItem("item_flag", model.system.InventoryOwner.Player, model.system.InventoryOwner.Guild);
            GuildItem("item_boots", model.system.InventoryOwner.Player);
            haxe.root.Array<object> amounts = new haxe.root.Array<object>(new object[] { 5 });

            Assert.Same(model.system.GuildBuyResult.NotInGuild, WorldGame.Value<object>(WorldGame.Await(f => guilds.buy("store_guild_banner", f))));
            Assert.Same(model.system.GuildGiveResult.NotInGuild, WorldGame.Value<object>(WorldGame.Await(f => guilds.give("item_flag", 5, amounts, f))));
            WorldGame.Session.getPlayerComponent().guildID = "guild_1";
            Assert.Contains("not a guild store item", WorldGame.Error(WorldGame.Await(f => guilds.buy("store_heal", f))));
            Assert.Contains("passed empty playerAmounts", WorldGame.Error(WorldGame.Await(f => guilds.give("item_flag", 5, new haxe.root.Array<object>(new object[0]), f))));
            Assert.Contains("item_boots", WorldGame.Error(WorldGame.Await(f => guilds.give("item_boots", 5, amounts, f))));
            Assert.Null(GuildGame.Last());

            Assert.Same(model.system.GuildBuyResult.Pending, WorldGame.Value<object>(WorldGame.Await(f => guilds.buy("store_guild_banner", f))));
            model.network.ServerRequest bought = (model.network.ServerRequest)GuildGame.Last();
            Assert.Equal("GuildBuy", haxe.root.Type.enumConstructor(bought));
            Assert.Equal("store_guild_banner", bought.@params[0]);
            Assert.Same(model.system.GuildGiveResult.Pending, WorldGame.Value<object>(WorldGame.Await(f => guilds.give("item_flag", 5, amounts, f))));
            model.network.ServerRequest given = (model.network.ServerRequest)GuildGame.Last();
            Assert.Equal("GuildGive", haxe.root.Type.enumConstructor(given));
            Assert.Equal("item_flag", given.@params[0]);
        }
    }

    // Members: the leader moves members up or down one rank at a time (officer is the highest a
    // promotion reaches), removes no one by removing themselves, and cannot leave a guild that
    // still has members.
    [Fact]
    public void TheLeaderRanksMembersAndStaysWithThem()
    {
        using (new GuildGame())
        {
            GuildComponent guild = GuildGame.Component<GuildComponent>(GuildGame.JoinedGuild(("player_1", GuildRank.Leader), ("player_2", GuildRank.Officer), ("player_3", GuildRank.Recruit)));
            model.system.GuildSystem guilds = model.system.GuildSystem.getInstance();
            System.Func<System.Action<haxe.lang.Function>, bool> done = call => (bool)WorldGame.Value<object>(WorldGame.Await(call));

            Assert.True(done(f => guilds.promote("player_3", f)));
            Assert.Equal(GuildRank.Member, (GuildRank)haxe.lang.Runtime.toInt(WorldGame.Value<object>(guild.getMemberRank("player_3"))));
            Assert.True(done(f => guilds.promote("player_3", f)));
            Assert.False(done(f => guilds.promote("player_3", f)));
            Assert.True(done(f => guilds.demote("player_2", f)));
            Assert.True(done(f => guilds.demote("player_2", f)));
            Assert.False(done(f => guilds.demote("player_2", f)));
            Assert.Equal(GuildRank.Recruit, (GuildRank)haxe.lang.Runtime.toInt(WorldGame.Value<object>(guild.getMemberRank("player_2"))));
            Assert.False(done(f => guilds.promote("player_9", f)));
            Assert.False(done(f => guilds.removeMember("player_1", f)));
            Assert.True(done(f => guilds.removeMember("player_3", f)));
            Assert.Equal(0, guild.getMemberRank("player_3").index);

            Assert.False(done(f => guilds.leaveGuild(f)));
            Assert.Equal("guild_1", WorldGame.Session.getPlayerComponent().guildID);
        }
    }

    // Members: a guild open to applicants takes only those who applied, up to its size, each as a
    // recruit; ranks move one step at a time by members above the target, the leader cannot be
    // removed and hands over leadership only to an officer.
    [Fact]
    public void MembersJoinAndMoveRankByRank()
    {
        GuildComponent guild = new GuildComponent();
        guild.maxGuildSize = 3;
        guild.memberInfo = new haxe.root.Array<object>(new object[0]);
        guild.applicantInfo = new haxe.root.Array<object>(new object[0]);
        guild.setMemberRank("leader", GuildRank.Leader);
        guild.setMemberRank("officer", GuildRank.Officer);
        Assert.Equal(GuildRecruitmentStatus.ApplicationOnly, guild.recruitmentStatus);
        Assert.Equal("Cannot add player to guild", WorldGame.Error(guild.addMember("walk_in")));
        guild.joinRequests.push("applicant");
        Assert.Equal(1, guild.addMember("applicant").index);
        Assert.Equal(0, guild.joinRequests.length);
        Assert.True(guild.checkRank("applicant", GuildRank.Recruit, default(haxe.lang.Null<bool>)));
        guild.recruitmentStatus = GuildRecruitmentStatus.Open;
        Assert.Equal(0, guild.addMember("one_too_many").index);

        Assert.True(guild.canPerformGuildAction("applicant", "officer"));
        Assert.False(guild.canPerformGuildAction("leader", "officer"));
        Assert.False(guild.canPerformGuildAction("officer", "applicant"));
        Assert.Equal(GuildRank.Member, GuildComponent.nextRank(GuildRank.Recruit));
        Assert.Equal(GuildRank.Officer, GuildComponent.nextRank(GuildRank.Officer));
        Assert.Equal(GuildRank.Recruit, GuildComponent.prevRank(GuildRank.Recruit));

        guild.promoteMember("applicant", GuildRank.Member);
        Assert.True(guild.checkRank("applicant", GuildRank.Member, default(haxe.lang.Null<bool>)));
        guild.promoteMember("applicant", GuildRank.Leader);
        guild.demoteMember("applicant", GuildRank.Officer);
        Assert.True(guild.checkRank("applicant", GuildRank.Member, default(haxe.lang.Null<bool>)));
        Assert.False(guild.checkRank("applicant", GuildRank.Officer, new haxe.lang.Null<bool>(true, true)));

        guild.switchLeader("leader", "applicant");
        Assert.True(guild.checkRank("leader", GuildRank.Leader, default(haxe.lang.Null<bool>)));
        guild.switchLeader("leader", "officer");
        Assert.True(guild.checkRank("officer", GuildRank.Leader, default(haxe.lang.Null<bool>)));
        Assert.True(guild.checkRank("leader", GuildRank.Officer, default(haxe.lang.Null<bool>)));
        guild.removeMember("officer");
        guild.removeMember("applicant");
        Assert.Equal(1, guild.getMemberRank("officer").index);
        Assert.Equal(0, guild.getMemberRank("applicant").index);
    }

    // Guild settings: an officer or the leader changes them, the guild takes them and the server
    // is told; a member changes nothing. A description of up to 100 characters, a message of the
    // day of up to 200 and a minimum level of 1 to 50: the first setting that fails stops the update.
    [Fact]
    public void OfficersChangeTheGuildsSettingsWithinTheirLimits()
    {
        using (new GuildGame())
        {
            GuildComponent guild = GuildGame.Component<GuildComponent>(GuildGame.JoinedGuild(("player_1", GuildRank.Officer)));
            model.system.GuildSystem guilds = model.system.GuildSystem.getInstance();
            System.Func<string, string, int, model.Result> update = (description, motd, level) =>
                WorldGame.Await(f => guilds.updateGuild(description, motd, level, GuildRecruitmentStatus.Open, Language.English, f));

            Assert.True((bool)WorldGame.Value<object>(update(new string('d', 100), "Raid at nine", 12)));
            Assert.Equal(new string('d', 100), guild.description);
            Assert.Equal(12, guild.minMemberLevel);
            Assert.Equal(GuildRecruitmentStatus.Open, guild.recruitmentStatus);
            model.network.ServerRequest sent = (model.network.ServerRequest)GuildGame.Last();
            Assert.Equal("GuildUpdate", haxe.root.Type.enumConstructor(sent));
            Assert.Equal("Raid at nine", sent.@params[1]);

            Assert.Contains("guild description", WorldGame.Error(update(new string('d', 101), new string('m', 201), 0)));
            Assert.Contains("guild motd", WorldGame.Error(update("", new string('m', 201), 0)));
            Assert.Contains("cannot be less than 1", WorldGame.Error(update("d", "m", 0)));
            Assert.Contains("cannot be greater than 50", WorldGame.Error(update("d", "m", 51)));
            Assert.Equal(1, model.system.GuildSystem.validateGuildMOTD(new string('m', 200)).index);
            Assert.Equal(1, model.system.GuildSystem.validateGuildMinLevel(50).index);

            guild.setMemberRank("player_1", GuildRank.Member);
            Assert.False((bool)WorldGame.Value<object>(update("A quiet guild", "", 1)));
            Assert.Equal(12, guild.minMemberLevel);
        }
    }

    // Leaving, through the start: a player joins another's open guild, the game starts over and
    // logs in again (as after a long pause), the HUD shows the guild, and the player leaves it from
    // the guild screen; the level perks the guild gave are taken away with no error screen, and
    // the HUD offers a guild to join again.
    [Fact]
    public void APlayerLeavesTheGuildItIsInAtALogin()
    {
        const string Anchor = "UIRoot(Clone)/Camera/Anchor/";
        const string TopBar = Anchor + "layout_MetagameHUD(Clone)/topBar/";
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Dave");
            BorrowStartTests.Mate carol = new BorrowStartTests.Mate(game.Server.Url);
            string guildID = (string)carol.Send(model.network.ServerRequest.GuildCreate("Open Squad", "", "", 1, GuildRecruitmentStatus.Open, Language.English))
                .Find(e => haxe.root.Type.enumConstructor(e) == "GuildJoin").@params[0];
            model.network.ServerDispatcher.get_instance().dispatch(model.network.ServerRequest.GuildJoin(guildID), default(haxe.lang.Null<bool>));
            StartedGame.FramesUntil(() => StartedGame.Session.getPlayerComponent().guildID != null, "guild joined");

            controller.gamemode.RootGameMode.gotoInitial(null, UnitStartTests.OnResult);
            StartedGame.FramesUntil(() => !StartedGame.InMode(typeof(controller.gamemode.WorldMapGameMode)), "the game starting over");
            StartedGame.FramesUntil(() => StartedGame.InMode(typeof(controller.gamemode.WorldMapGameMode))
                && UnityEngine.GameObject.Find(TopBar + "guildFrame/playerNameField") != null, "the guild on the HUD");
            Assert.Equal("Open Squad", StartedGame.Text(TopBar + "guildFrame/playerNameField"));

            StartedGame.Tap(TopBar + "btnGuild");
            StartedGame.Tap(Anchor + "layout_Guild(Clone)/detailGroup/memberGroup/btnLeave");
            StartedGame.Tap(Anchor + "layout_notification(Clone)/messageGroup/btnConfirm");
            UnitStartTests.Settled();
            Assert.False(StartedGame.InMode(typeof(controller.gamemode.ErrorGameMode)));
            Assert.Null(StartedGame.Session.getPlayerComponent().guildID);
            Assert.Equal("meta_join_guild", StartedGame.Text(TopBar + "joinGuildGroup/Label"));
        }
    }

    // What the guild lists show of a guild is read back from its metadata: name, faction,
    // recruitment, language, member count and minimum level.
    [Fact]
    public void AGuildsListingIsReadFromItsMetadata()
    {
        GuildComponent guild = new GuildComponent();
        guild.name = "Zeta";
        guild.faction = Faction.Zombie;
        guild.recruitmentStatus = GuildRecruitmentStatus.Open;
        guild.language = Language.French;
        guild.minMemberLevel = 7;
        guild.setMemberRank("player_1", GuildRank.Leader);
        guild.setMemberRank("player_2", GuildRank.Recruit);
        model.db.GuildInfo info = model.db.GuildInfo.create("guild_1", guild.getMetadata(new model.db.Metadata()), true);
        Assert.Equal("guild_1", info.id);
        Assert.Equal("Zeta", info.name);
        Assert.Equal(Faction.Zombie, info.faction);
        Assert.Equal(GuildRecruitmentStatus.Open, info.recruitment);
        Assert.Same(Language.French, info.language);
        Assert.Equal(2, info.members);
        Assert.Equal(7, info.minLevel);
    }
}
