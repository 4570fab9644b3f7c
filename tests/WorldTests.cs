/*
 * Builds a fresh game for each test and checks the world map, how the solo campaign moves on and
 * which solo icons it shows. The WorldGame constructor empties the service registry and the
 * dispatcher, runs MainObject.Awake and the services set up after the handshake, then waits for
 * the tracking service's queued frame and runs it. Dispose puts back the services, dispatcher and
 * MainObject instance it found, resets the systems' statics and empties the template singletons.
 * Its helpers build entities and unwrap Result values, where index 1 carries a value and index 0
 * an error. xUnit runs WorldTests one at a time with any other class in the "game" collection,
 * since they all share these statics.
 */
using System;
using Xunit;
using model;
using model.entity;

// Set-up shared by the job tests of world, team, inventory, harvest, upgrades and combat: the
// services registered as the game registers them (MainObject.Awake, then the ones after the handshake),
// entities built from their components, and the statics put back as they were afterwards.
public sealed class WorldGame : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so these three capture the statics as
    /// they were before this game replaced them.
    /// </summary>
    readonly haxe.root.MainObject m_previousMain = haxe.root.MainObject.instance;
    readonly model.network.ServerDispatcher m_previousDispatcher = model.network.ServerDispatcher.m_instance;
    /// <summary>
    /// A copy of the registry, because the constructor clears the shared dictionary in place and
    /// Dispose needs the old entries back.
    /// </summary>
    readonly System.Collections.Generic.Dictionary<System.Type, object> m_previousServices = new System.Collections.Generic.Dictionary<System.Type, object>(model.service.ServiceLocator.s_services);

    public WorldGame()
    {
        // Starts from an empty registry and no dispatcher, so everything registered from here on
        // belongs to this game.
        model.service.ServiceLocator.s_services.Clear();
        model.network.ServerDispatcher.m_instance = null;
        haxe.root.MainObject main = new haxe.root.MainObject();
        main.Awake();
        haxe.root.MainObject.initializeServicesAfterHandshake();
        // The tracking service opens its file store on a worker thread, which hands the rest
        // of its start to the next frame: wait for it and run that frame's callbacks.
        System.Diagnostics.Stopwatch waited = System.Diagnostics.Stopwatch.StartNew();
        while (main.m_updateCallbacks.Count == 0 && waited.ElapsedMilliseconds < 10000) System.Threading.Thread.Sleep(1);
        // The poll above gives up after about 10 seconds; failing here stops the test in set-up,
        // before any world code runs.
        Assert.True(main.m_updateCallbacks.Count > 0, "the tracking service did not open its store");
        // Runs the queued callbacks once, here on the test thread, which completes the tracking
        // service's start.
        haxe.root.MainObject.runCallbacks(main.m_updateCallbacks);
    }

    public static model.service.session.SessionService Session
    {
        // Looked up by the interface type and cast to the concrete SessionService, so the cast
        // throws if some other implementation is registered.
        get { return (model.service.session.SessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService)); }
    }

    /// <summary>
    /// Each component gets empty template data and is added in the given order; the entity must
    /// then initialize and awaken successfully, or the test fails while it is being built.
    /// </summary>
    public static ModelEntity Entity(string templateID, string instanceID, params model.component.ModelComponent[] components)
    {
        ModelEntity e = new ModelEntity(templateID, null, instanceID);
        foreach (model.component.ModelComponent c in components)
        {
            c.setTemplateData(e, new haxe.root.Array<object>(new object[0]));
            e.addComponent(c);
        }
        // Index 1 is the success case of Result, the same case Value reads; Error reads index 0.
        Assert.Equal(1, e.initialize().index);
        Assert.Equal(1, e.awaken(false).index);
        return e;
    }

    // A unit of the player's team at level 1; higherLevels are the levels it can be upgraded to.
    public static ModelEntity Unit(string instanceID, int staminaMax, out model.component.unit.UnitComponent unit, params model.component.unitadvancement.UnitLevelEntry[] higherLevels)
    {
        unit = new model.component.unit.UnitComponent();
        unit.staminaMax = staminaMax;
        model.component.unitadvancement.UnitAdvancementComponent advancement = new model.component.unitadvancement.UnitAdvancementComponent();
        // Entry 0 has no duration and no store entry, so it stands for the starting level 1; each
        // higherLevels entry follows it in order.
        haxe.root.Array<object> levels = new haxe.root.Array<object>(new object[] { Level(0, null) });
        foreach (model.component.unitadvancement.UnitLevelEntry l in higherLevels) levels.push(l);
        advancement.levelEntries = levels;
        // maxLevel counts every entry, so two higher levels give maxLevel 3.
        advancement.maxLevel = levels.length;
        advancement.perkEntries = new haxe.root.Array<object>(new object[0]);
        advancement.startingLevel = 1;
        // The ItemComponent is attached first, so the unit entity can also be held as an item.
        return Entity("unit_survivor", instanceID, new model.component.item.ItemComponent(), unit, advancement);
    }

    public static model.component.unitadvancement.UnitLevelEntry Level(int minutes, string storeEntryID)
    {
        model.component.unitadvancement.UnitLevelEntry level = new model.component.unitadvancement.UnitLevelEntry();
        level.itemUnitMods = new haxe.root.Array<object>(new object[0]);
        level.duration = minutes;
        // A null storeEntryID gives an empty list rather than a list holding null.
        level.storeEntryIDs = new haxe.root.Array<object>(storeEntryID == null ? new object[0] : new object[] { storeEntryID });
        return level;
    }

    // The session's player: its inventory (room for 120 currency and 2 general items) holds the
    // given items; it has one unit upgrade slot, open to all.
    public static model.component.inventory.InventoryComponent Player(params ModelEntity[] items)
    {
        model.component.inventory.InventoryComponent inventory = new model.component.inventory.InventoryComponent();
        inventory.maxEntities = 100;
        inventory.inventoryTypes = new haxe.root.Array<model.system.InventoryType>(new model.system.InventoryType[] { model.system.InventoryType.Currency, model.system.InventoryType.General });
        // Sizes pair with inventoryTypes by position: Currency gets 120, General gets 2.
        inventory.maxSizeByType = new haxe.root.Array<int>(new int[] { 120, 2 });
        ModelEntity inventoryEntity = Entity("inventory", "inventory_1", inventory);
        // Each item must be accepted, so passing more than the inventory holds fails here rather
        // than later.
        foreach (ModelEntity item in items) Assert.Equal(1, inventory.addEntity(item).index);
        model.component.player.PlayerComponent player = new model.component.player.PlayerComponent();
        // The slot's two lists are empty, which is what leaves it open to all units.
        player.unitUpgradeSlots = new haxe.root.Array<object>(new object[] { new model.component.player.UnitUpgradeSlot(new haxe.root.Array<object>(new object[0]), new haxe.root.Array<object>(new object[0])) });
        ModelEntity playerEntity = Entity("player", "player_1", player, new model.component.player.PlayerPerksComponent(), new model.component.player.PlayerBorrowUnitComponent());
        // The inventory becomes the player's before the player is handed to the session, so the
        // session sees the inventory from the start.
        Assert.Equal(1, player.addEntity(inventoryEntity).index);
        Assert.Equal(1, Session.setPlayer(playerEntity).index);
        return inventory;
    }

    // The currency the player is paid and pays in: rations, one place each, stacking up to 1000.
    public static ModelEntity Rations()
    {
        model.component.item.ItemComponent item = new model.component.item.ItemComponent();
        item.inventoryType = model.system.InventoryType.Currency;
        item.size = 1;
        item.allowedInventoryOwners = new haxe.root.Array<object>(new object[] { model.system.InventoryOwner.Player });
        model.component.stackable.StackableComponent stack = new model.component.stackable.StackableComponent();
        // Entity is called with a null instance ID, so this builds the template-level rations
        // entity.
        stack.maxStackSize = 1000;
        return WorldGame.Entity("item_currency_human_rations", null, item, stack);
    }

    // A store entry priced in rations, and the rations' own template entity, held as the game
    // holds the singletons of its templates.
    public static void StoreEntry(string id, int cost)
    {
        // Stored under the same ID as costItemID, so the store can resolve the price to this
        // entity; each call replaces the previous rations entity.
        ModelEntity.s_singletons.set("item_currency_human_rations", Rations());
        model.component.store.StoreComponent entry = new model.component.store.StoreComponent();
        entry.costItemID = "item_currency_human_rations";
        entry.costAmount = cost;
        entry.requirements = new haxe.root.Array<object>(new object[0]);
        entry.rewardsOrTreasureIDs = new haxe.root.Array<object>(new object[0]);
        entry.store = model.component.store.StoreType.Player;
        // The entry's ID serves as template ID, instance ID and singleton key alike.
        ModelEntity.s_singletons.set(id, WorldGame.Entity(id, id, entry));
    }

    public static int Rations(model.component.inventory.InventoryComponent inventory)
    {
        // getCountByType answers with a Result; Value asserts success before the count is
        // converted to an int.
        return haxe.lang.Runtime.toInt(WorldGame.Value<object>(inventory.getCountByType(model.system.InventoryType.Currency)));
    }

    // Runs an async game call that answers through a Function and hands back its Result.
    public static Result Await(Action<haxe.lang.Function> call)
    {
        Result got = null;
        call(new Answer(r => got = r));
        Assert.NotNull(got);
        return got;
    }

    sealed class Answer : haxe.lang.Function
    {
        readonly Action<Result> m_got;
        public Answer(Action<Result> got) : base(1, 0) { m_got = got; }
        public override object __hx_invoke1_o(double f, object o)
        {
            // A callback invoked with a number arrives in f with o set to undefined; otherwise the
            // argument is in o.
            m_got((Result)(o == haxe.lang.Runtime.undefined ? (object)f : o));
            return null;
        }
    }

    // Collects what a game signaler dispatches to it.
    public sealed class Listener : haxe.lang.Function
    {
        public readonly System.Collections.Generic.List<object> Got = new System.Collections.Generic.List<object>();
        public Listener() : base(1, 0) { }
        public override object __hx_invoke1_o(double f, object o)
        {
            // Values are recorded in dispatch order, using the same number-or-object rule as
            // Answer.
            Got.Add(o == haxe.lang.Runtime.undefined ? (object)f : o);
            return null;
        }
    }

    public static string Error(Result r)
    {
        // Requires the error case and returns its first parameter as text, so tests can compare
        // error messages.
        Assert.Equal(0, r.index);
        return haxe.lang.Runtime.toString(r.@params[0]);
    }

    public static T Value<T>(Result r)
    {
        // On failure, the assertion message shows the error text when the Result is an error, and
        // is empty for any other case.
        Assert.True(r.index == 1, r.index == 0 ? haxe.lang.Runtime.toString(r.@params[0]) : "");
        return (T)r.@params[0];
    }

    public void Dispose()
    {
        // Cleared before refilling, so services this game registered do not survive into the next
        // test.
        model.service.ServiceLocator.s_services.Clear();
        foreach (System.Collections.Generic.KeyValuePair<System.Type, object> service in m_previousServices) model.service.ServiceLocator.s_services[service.Key] = service.Value;
        model.network.ServerDispatcher.m_instance = m_previousDispatcher;
        // Never back to null: the tracking service's worker may still hand its start to MainObject.instance.
        if (m_previousMain != null) haxe.root.MainObject.instance = m_previousMain;
        // Systems with their own reset methods use them; the others just drop their cached
        // instance, so the next game creates fresh ones.
        model.system.WorldSystem.reset();
        model.system.UnitSystem.reset();
        model.system.InventorySystem.reset();
        model.system.PlayerSystem.m_instance = null;
        model.system.PerkSystem.m_instance = null;
        model.system.HarvestSystem.m_instance = null;
        model.system.UnitAdvancementSystem.reset();
        model.system.StoreSystem.m_instance = null;
        model.system.TreasureSystem.m_instance = null;
        model.system.RequirementSystem.m_instance = null;
        model.system.MissionSystem.m_instance = null;
        model.system.CombatSystem.m_instance = null;
        model.system.BorrowSystem.m_instance = null;
        model.system.AdvancementSystem.reset();
        // A new map rather than removing entries, so nothing set by StoreEntry or the campaign
        // tests carries over.
        ModelEntity.s_singletons = new haxe.ds.StringMap<object>();
    }
}

[Collection("game")]
public class WorldTests
{
    /// <summary>
    /// A UTC time shifted by offsetMs, to whole seconds; for example, -3600000 gives the time one
    /// hour ago.
    /// </summary>
    static string Stamp(double offsetMs)
    {
        return DateTime.UtcNow.AddMilliseconds(offsetMs).ToString("yyyy-MM-dd HH:mm:ss");
    }

    /// <summary>
    /// The state is set after the entity is built, so initialize and awaken see the POI's default
    /// state.
    /// </summary>
    static ModelEntity Location(string templateID, string instanceID, model.component.poi.POIState state)
    {
        model.component.poi.POIComponent poi = new model.component.poi.POIComponent();
        ModelEntity e = WorldGame.Entity(templateID, instanceID, new model.component.world.WorldLocationComponent(), poi);
        poi.state = state;
        return e;
    }

    // The world map: the world stored under its key is loaded into the session, then the map's
    // queries find its locations, pick the open instance of a place and time its event.
    [Fact]
    public void WorldMapLoadsAndAnswersForItsLocations()
    {
        using (new WorldGame())
        {
            model.component.world.WorldComponent world = new model.component.world.WorldComponent();
            model.component.schedule.ScheduleComponent schedule = new model.component.schedule.ScheduleComponent();
            // The instance ID matches the data store key that loadWorld reads, below.
            ModelEntity worldEntity = WorldGame.Entity("world", "wz:{world}:data", world, schedule);
            // Adding the ScheduleComponent is what fills world.schedule; the test relies on this
            // before it adds schedule entries.
            Assert.Same(schedule, world.schedule);
            Assert.Equal(1, world.addEntity(Location("poi_lima", "lima_1", model.component.poi.POIState.Closed)).index);
            Assert.Equal(1, world.addEntity(Location("poi_lima", "lima_2", model.component.poi.POIState.Open)).index);
            // The marker has no components; the test expects only the two POI locations to be
            // counted.
            Assert.Equal(1, world.addEntity(WorldGame.Entity("marker", "marker_1")).index);
            // lima_2's event runs from one hour ago to one hour from now, so its remaining time is
            // close to 3,600,000 ms.
            schedule.activeEntries.set("lima_2", new model.component.schedule.ScheduleEntry("poi_lima", Stamp(-3600000), Stamp(3600000), new haxe.lang.Null<bool>(false, true)));
            model.db.IDataStore store = (model.db.IDataStore)model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore));
            // The world must be stored before loadWorld, which reads it from the store rather than
            // from worldEntity.
            Assert.Equal(1, WorldGame.Await(f => store.createBlob("wz:{world}:data", worldEntity, f)).index);

            Assert.Equal(1, WorldGame.Await(f => WorldGame.Session.loadWorld(f)).index);
            model.system.WorldSystem worlds = model.system.WorldSystem.m_instance;
            Assert.Equal(2, WorldGame.Value<haxe.root.Array<object>>(worlds.getWorldLocations()).length);
            // Of the two poi_lima instances, only the open one, lima_2, is expected.
            Assert.Equal("lima_2", WorldGame.Value<ModelEntity>(worlds.getWorldLocationByTemplateID("poi_lima")).instanceID);
            double left = haxe.lang.Runtime.toDouble(WorldGame.Value<object>(worlds.getPOITimeRemaining("lima_2")));
            // The allowed range absorbs the time the test takes and up to one second lost because
            // Stamp drops milliseconds.
            Assert.InRange(left, 3500000, 3600000);
            // lima_1 has no schedule entry, so asking for its remaining time is expected to fail.
            Assert.Equal(0, worlds.getPOITimeRemaining("lima_1").index);
        }
    }

    // World data wakes the world map's load only once a refresh is due: a map entered at once
    // (its other resources at hand, as on coming back from another tab) refreshes its globe.
    [Fact]
    public void WorldDataAsksForARefreshBeforeTheMapEnters()
    {
        using (new WorldGame())
        {
            controller.gamemode.WorldMapGameMode map = new controller.gamemode.WorldMapGameMode(controller.gamemode.MetagameAction.Default(null), false);
            bool? due = null;
            // The listener records m_updateNeeded at the moment the signal fires, before anything
            // after the dispatch could change it.
            map.m_worldReceivedSignaler.bindVoid(new Func0(() => due = map.m_updateNeeded));
            map.onWorldEvent(model.system.@event.WorldEvent.WorldUpdated(null));
            // due stays null unless the signal fired, so this checks both that the signal fired
            // and that a refresh was due.
            Assert.True(due);
        }
    }

    /// <summary>
    /// A function with no arguments, as bindVoid dispatches it.
    /// </summary>
    sealed class Func0 : haxe.lang.Function
    {
        readonly Action m_run;
        public Func0(Action run) : base(0, 0) { m_run = run; }
        public override object __hx_invoke0_o() { m_run(); return null; }
    }

    // The solo campaign steps back as a ring; the world map needs a stored world that is one.
    [Fact]
    public void SoloCampaignStepsBackAsARingAndTheWorldMustBeStored()
    {
        // getPrevSoloTID is static and needs no game; from the first location it steps back to the
        // last, which makes the campaign a ring.
        Assert.Equal("poi_san_francisco", WorldGame.Value<string>(model.system.WorldSystem.getPrevSoloTID("poi_vancouver")));
        Assert.Equal("poi_manila", WorldGame.Value<string>(model.system.WorldSystem.getPrevSoloTID("poi_san_francisco")));
        // A location outside the campaign is an error that names the location.
        Assert.Contains("poi_atlantis", WorldGame.Error(model.system.WorldSystem.getPrevSoloTID("poi_atlantis")));
        using (new WorldGame())
        {
            // Nothing is stored under the world key yet, so loading fails and no world counts as
            // loaded.
            WorldGame.Error(WorldGame.Await(f => WorldGame.Session.loadWorld(f)));
            Assert.False(WorldGame.Session.isWorldLoaded());
            // A WorldSystem built without a loaded world answers getWorldLocations with an error.
            model.system.WorldSystem worlds = new model.system.WorldSystem();
            WorldGame.Error(worlds.getWorldLocations());

            model.db.IDataStore store = (model.db.IDataStore)model.service.ServiceLocator.getService<object>(typeof(model.db.IDataStore));
            // The stored entity has no components, so loading it fails with the message checked
            // below.
            Assert.Equal(1, WorldGame.Await(f => store.createBlob("wz:{world}:data", WorldGame.Entity("world", "wz:{world}:data"), f)).index);
            Assert.Equal("world entity has no WorldComponent", WorldGame.Error(WorldGame.Await(f => WorldGame.Session.loadWorld(f))));
            Assert.False(WorldGame.Session.isWorldLoaded());
        }
    }

    // The solo campaign past the first tutorial, in the data the server serves: Moscow follows
    // Istanbul with a day for each faction; past the last location the campaign goes round to the
    // first again, in the insane campaign, which has its day there too.
    [Fact]
    public void TheSoloCampaignGoesOnPastIstanbulAndRoundToTheInsaneCampaign()
    {
        using (new WorldGame())
        {
            // Templates are read from the compiled file in the repository, so the test follows
            // that data.
            model.tpl.TemplateCompilerOutput data = ServerTemplates();
            // made creates a new entity from a template on every call.
            Func<string, ModelEntity> made = id => WorldGame.Value<ModelEntity>(ModelEntity.create(data.getTemplate(id), null, id));
            model.component.player.PlayerProgressionStatsComponent progress = new model.component.player.PlayerProgressionStatsComponent();
            for (int i = 0; i < model.system.WorldSystem.SOLO_CAMPAIGN.length; i++)
            {
                string location = (string)model.system.WorldSystem.SOLO_CAMPAIGN[i];
                // Each location is registered as a singleton before its completion is recorded, in
                // campaign order.
                ModelEntity.s_singletons.set(location, made(location));
                // Just before Moscow is completed, the progress points at Moscow, meaning it
                // follows the location completed before it.
                if (location == "poi_moscow") Assert.Equal(location, progress.getCurrentLocation());
                Assert.Equal(1, progress.addCompletion(location, SoloCampaignType.Normal).index);
            }
            // Completing every location in the normal campaign moves progress to the insane
            // campaign, back at San Francisco.
            Assert.Equal(SoloCampaignType.Insane, progress.getCurrentCampaign());
            Assert.Equal("poi_san_francisco", progress.getCurrentLocation());
            Func<string, model.component.poi.SoloPOIComponent> solo = id => ((ModelEntity)ModelEntity.s_singletons.get(id).value).getComponent_<model.component.poi.SoloPOIComponent>(typeof(model.component.poi.SoloPOIComponent));
            Func<string, model.component.mission.MissionComponent> mission = id => made(id).getComponent_<model.component.mission.MissionComponent>(typeof(model.component.mission.MissionComponent));
            foreach (Faction faction in new[] { Faction.Human, Faction.Zombie })
            {
                // Each faction must have a first-day mission at Moscow in the normal campaign and,
                // below, an insane-difficulty one at San Francisco.
                Assert.NotNull(mission(solo("poi_moscow").getCampaignDayMission(faction, SoloCampaignType.Normal, 1)));
                Assert.Equal(model.component.mission.Difficulty.Insane, mission(solo("poi_san_francisco").getCampaignDayMission(faction, SoloCampaignType.Insane, 1)).difficulty);
            }
        }
    }

    // A solo location shows the strike icon where the normal campaign has been or stands now, and
    // the grind icon elsewhere and in the insane campaign.
    [Fact]
    public void ASoloLocationShowsTheStrikeIconWhereTheNormalCampaignHasBeen()
    {
        using (new WorldGame())
        {
            model.tpl.TemplateCompilerOutput data = ServerTemplates();
            model.component.player.PlayerProgressionStatsComponent progress = new model.component.player.PlayerProgressionStatsComponent();
            // progress is set on the session's player before any icon is read.
            Assert.Equal(1, WorldGame.Session.setPlayer(WorldGame.Entity("player", "player_me", new model.component.player.PlayerComponent(), progress)).index);
            for (int i = 0; i < model.system.WorldSystem.SOLO_CAMPAIGN.length; i++)
            {
                string id = (string)model.system.WorldSystem.SOLO_CAMPAIGN[i];
                ModelEntity.s_singletons.set(id, WorldGame.Value<ModelEntity>(ModelEntity.create(data.getTemplate(id), null, id)));
            }
            Func<int, string> icon = i => WorldGame.Value<string>(((ModelEntity)ModelEntity.s_singletons.get((string)model.system.WorldSystem.SOLO_CAMPAIGN[i]).value)
                .getComponent_<model.component.poi.SoloPOIComponent>(typeof(model.component.poi.SoloPOIComponent)).getIconName());
            // Once the first location is done, location 0 has been played and location 1 is
            // current, so both show strike while location 2 shows grind.
            Assert.Equal(1, progress.addCompletion((string)model.system.WorldSystem.SOLO_CAMPAIGN[0], SoloCampaignType.Normal).index);
            Assert.Equal("icon_missonSPstrike_up", icon(0));
            Assert.Equal("icon_missonSPstrike_up", icon(1));
            Assert.Equal("icon_missonSPGrind_up", icon(2));
            for (int i = 1; i < model.system.WorldSystem.SOLO_CAMPAIGN.length; i++)
                Assert.Equal(1, progress.addCompletion((string)model.system.WorldSystem.SOLO_CAMPAIGN[i], SoloCampaignType.Normal).index);
            Assert.Equal(SoloCampaignType.Insane, progress.getCurrentCampaign());
            // In the insane campaign even a location already done shows the grind icon.
            Assert.Equal("icon_missonSPGrind_up", icon(0));
        }
    }

    // The templates the server stand-in serves.
    static model.tpl.TemplateCompilerOutput ServerTemplates()
    {
        // Both length arguments of the inflate stream are left without a value.
        return new model.tpl.TemplateCompilerOutput(new model.tpl.TemplateCompilerOutputData(new utils.FileInflateStream(
            System.IO.Path.Combine(StartedGame.RepositoryRoot(), "stubs", "server", "data", "1", "templates.tplc"), default(haxe.lang.Null<int>), default(haxe.lang.Null<int>))));
    }
}
