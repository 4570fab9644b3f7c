using System;
using Xunit;
using model.entity;
using model.component.player;

// tutorials and tips: the root game mode moves the tutorial on step by step; the player's step
// and the tooltips seen are kept with the player (PlayerFTUEStateComponent) through PlayerSystem
// and told to the server; a tutorial tip shows until the player taps it, which sets its flag; the
// tip bar puts flagged, then higher-priority, then older tips first.
[Collection("game")]
public class TutorialTests
{
    sealed class Tutorial : IDisposable
    {
        readonly WorldGame m_game = new WorldGame();
        public readonly PlayerFTUEStateComponent State = new PlayerFTUEStateComponent();
        public readonly PlayerFlagsComponent Flags = new PlayerFlagsComponent();
        public readonly model.system.PlayerSystem Players;

        public Tutorial()
        {
            PlayerComponent player = new PlayerComponent();
            Assert.Equal(1, WorldGame.Session.setPlayer(WorldGame.Entity("player", "player_me", player, State, Flags)).index);
            model.system.PlayerSystem.m_instance = null;
            Players = model.system.PlayerSystem.instance;
        }

        // The last request the client has put on its way to the server.
        public static model.network.ServerRequest LastRequest()
        {
            haxe.root.Array<object> pending = ((model.network.Server)model.network.ServerDispatcher.get_instance().m_server).m_pendingRequests;
            return (model.network.ServerRequest)pending[pending.length - 1];
        }

        public void Dispose() { m_game.Dispose(); }
    }

    static bool Bool(model.Result r) { return haxe.lang.Runtime.toBool(WorldGame.Value<object>(r)); }

    // The tutorial moves on step by step: the root game mode reads the player's step, advancing
    // records the next step with the player and the server and starts that step's own object;
    // the last step cannot be passed.
    [Fact]
    public void RootGameModeAdvancesTheTutorialToTheNextStep()
    {
        using (Tutorial t = new Tutorial())
        {
            Assert.Equal(1, t.Players.setFTUEStep(FTUEStepType.RateUsThree).index);
            controller.gamemode.RootGameMode root = new controller.gamemode.RootGameMode();
            Assert.Equal(1, root.initializeFTUEStep().index);
            Assert.Same(FTUEStepType.RateUsThree, root.m_ftueStepType);
            Assert.Equal(1, root.advanceFTUE().index);
            Assert.Same(FTUEStepType.Final, WorldGame.Value<FTUEStepType>(t.Players.getFTUEStep()));
            Assert.Equal("PlayerSetFTUEStep", Tutorial.LastRequest().getTag());
            Assert.Same(FTUEStepType.Final, Tutorial.LastRequest().@params[0]);
            Assert.IsType<controller.gamemode.ftue.FinalFTUEStep>(root.m_currentFTUEStep);
            Assert.Same(root, root.m_currentFTUEStep.rootGameMode);
            Assert.Equal("Cannot advance FTUE in Final state", WorldGame.Error(root.advanceFTUE()));
        }
    }

    // Past the tutorial, the offer to play the other side takes the last step's place when it is
    // due; declined, it gives the last step back (it advanced past the last step: error screen)
    // and is not offered again at the next start.
    [Fact]
    public void TheOfferThatInterruptedTheLastStepGivesItBackWhenDeclined()
    {
        using (Tutorial t = new Tutorial())
        {
            Assert.Equal(1, t.Players.setFTUEStep(FTUEStepType.Final).index);
            controller.gamemode.RootGameMode root = new controller.gamemode.RootGameMode();
            Assert.Equal(1, root.initializeFTUEStep().index);
            // As RootGameMode.chooseNextState builds it when the notification manager is ready.
            controller.gamemode.ftue.PlayBothSidesFTUEStep offer = new controller.gamemode.ftue.PlayBothSidesFTUEStep(false);
            offer.rootGameMode = root;
            root.m_currentFTUEStep = offer;
            Assert.Equal(1, offer.start().index);
            Assert.Equal(1, offer.onPopupClosed(false).index);
            Assert.IsType<controller.gamemode.ftue.FinalFTUEStep>(root.m_currentFTUEStep);
            Assert.Same(FTUEStepType.Final, WorldGame.Value<FTUEStepType>(t.Players.getFTUEStep()));
            // The decline is kept, so the offer waits 48 hours before it comes again.
            Assert.True(preferences.PreferencesManager.m_instance.getPlayBothSidesRetryTime() >= 0);
        }
    }

    // The tooltips seen are kept with the player, each on its own, and told to the server.
    [Fact]
    public void TooltipsSeenAreKeptWithThePlayerAndToldToTheServer()
    {
        using (Tutorial t = new Tutorial())
        {
            Assert.False(Bool(t.Players.getFTUETooltipShown(FTUETooltipType.Consume_Popup)));
            Assert.Equal(1, t.Players.setFTUETooltipShown(FTUETooltipType.Consume_Popup).index);
            Assert.Equal("PlayerSetFTUETooltipShown", Tutorial.LastRequest().getTag());
            Assert.Same(FTUETooltipType.Consume_Popup, Tutorial.LastRequest().@params[0]);
            Assert.True(Bool(t.Players.getFTUETooltipShown(FTUETooltipType.Consume_Popup)));
            Assert.False(Bool(t.Players.getFTUETooltipShown(FTUETooltipType.InsaneCampaign_Intro)));
        }
    }

    // A new player starts at the first step; a step is reached from itself on and passed only
    // after it, in the order of the steps; without a player there is no step.
    [Fact]
    public void StepsAreReachedAndPassedInTheirOrder()
    {
        using (Tutorial t = new Tutorial())
        {
            Assert.Same(FTUEStepType.First, WorldGame.Value<FTUEStepType>(t.Players.getFTUEStep()));
            Assert.Equal(1, t.Players.setFTUEStep(FTUEStepType.FirstResearch).index);
            Assert.Equal("FirstResearch", t.State.m_ftueStepName);
            Assert.True(Bool(t.Players.hasReachedFTUEStep(FTUEStepType.FirstResearch)));
            Assert.False(Bool(t.Players.pastFTUEStep(FTUEStepType.FirstResearch)));
            Assert.True(Bool(t.Players.pastFTUEStep(FTUEStepType.BeforeFirstResearch)));
            Assert.False(Bool(t.Players.hasReachedFTUEStep(FTUEStepType.Final)));

            WorldGame.Session.reset();
            WorldGame.Error(t.Players.getFTUEStep());
            WorldGame.Error(t.Players.hasReachedFTUEStep(FTUEStepType.First));
            WorldGame.Error(t.Players.setFTUEStep(FTUEStepType.Final));
        }
    }

    // A saved step is read back by its name; a name no step has starts the tutorial over; the
    // names older saves used are moved to the steps that took their place.
    [Fact]
    public void SavedStepsAreReadByNameAndOldNamesMoved()
    {
        PlayerFTUEStateComponent state = new PlayerFTUEStateComponent(haxe.lang.EmptyObject.EMPTY);
        state.m_ftueStepName = "HarvestAddUnit";
        Assert.Same(FTUEStepType.HarvestAddUnit, state.get_ftueStep());
        state = new PlayerFTUEStateComponent(haxe.lang.EmptyObject.EMPTY);
        state.m_ftueStepName = "NoSuchStep";
        Assert.Same(FTUEStepType.First, state.get_ftueStep());

        Assert.Equal("BeforeRateUsOne", Upgraded(3, "BeforeFirstResearch"));
        Assert.Equal("BeforeRateUsTwo", Upgraded(3, "BeforeConsume"));
        Assert.Equal("BeforeHarvestAddUnit", Upgraded(2, "PVPArenaOpen"));
        Assert.Equal("BeforeFirstResearch", Upgraded(4, "BeforeFirstResearch"));
        Assert.Equal("PVPArenaOpen", Upgraded(3, "PVPArenaOpen"));

        haxe.ds.StringMap<object> old = Saved("First");
        old.set("m_tooltipsShownByType", new haxe.ds.StringMap<object>());
        PlayerFTUEStateComponent._upgrade_version(null, 2, old);
        Assert.False(old.exists("m_tooltipsShownByType"));
    }

    static haxe.ds.StringMap<object> Saved(string step)
    {
        haxe.ds.StringMap<object> fields = new haxe.ds.StringMap<object>();
        fields.set("m_ftueStepName", step);
        return fields;
    }

    static string Upgraded(int version, string step)
    {
        haxe.ds.StringMap<object> fields = Saved(step);
        PlayerFTUEStateComponent._upgrade_version(null, version, fields);
        return haxe.lang.Runtime.toString(fields.get("m_ftueStepName").value);
    }

    // A tip shows in its active state until its own flag is set; one that needs another flag
    // stays hidden until that flag is set and is told to recheck when it changes; tapping sets
    // the tip's flag and then runs its callback. A tip is also told to recheck when its own flag
    // is set elsewhere.
    [Fact]
    public void TutorialTipShowsUntilTappedAndWaitsForItsRequiredFlag()
    {
        using (Tutorial t = new Tutorial())
        {
            int clicked = 0;
            ngui.tip.FTUETip tip = new ngui.tip.FTUETip(ngui.tip.TipType.General("tip_upgrade"), default(haxe.lang.Null<int>), "tip_upgrade_seen", "harvest_done", ngui.tip.TipShowState.ShowWithFlag, new Callback(() => clicked++));
            Assert.Equal(1, tip.initialize().index);
            WorldGame.Listener rechecks = new WorldGame.Listener();
            tip.getSignaler().bind(rechecks);
            Assert.Equal(ngui.tip.TipShowState.Hide, WorldGame.Value<ngui.tip.TipShowState>(tip.getShowState()));

            Assert.Equal(1, t.Players.setFlag("harvest_done", true).index);
            Assert.Single(rechecks.Got);
            Assert.Equal(ngui.tip.TipShowState.ShowWithFlag, WorldGame.Value<ngui.tip.TipShowState>(tip.getShowState()));
            Assert.Equal(1, t.Players.setFlag("unrelated", true).index);
            Assert.Single(rechecks.Got);

            Assert.Equal(1, tip.onClick().index);
            Assert.Equal(1, clicked);
            Assert.True(Bool(t.Players.getFlag("tip_upgrade_seen")));
            Assert.Equal("PlayerSetFlag", Tutorial.LastRequest().getTag());
            Assert.Equal("tip_upgrade_seen", Tutorial.LastRequest().@params[0]);
            Assert.Equal(2, rechecks.Got.Count);
            Assert.Equal(ngui.tip.TipShowState.Hide, WorldGame.Value<ngui.tip.TipShowState>(tip.getShowState()));
            tip.dispose();
            Assert.Equal(1, t.Players.setFlag("harvest_done", false).index);
            Assert.Equal(2, rechecks.Got.Count);

            ngui.tip.FTUETip own = new ngui.tip.FTUETip(ngui.tip.TipType.General("tip_harvest"), default(haxe.lang.Null<int>), "tip_harvest_seen", null, ngui.tip.TipShowState.Show, null);
            Assert.Equal(1, own.initialize().index);
            WorldGame.Listener ownRechecks = new WorldGame.Listener();
            own.getSignaler().bind(ownRechecks);
            Assert.Equal(1, t.Players.setFlag("tip_harvest_seen", true).index);
            Assert.Single(ownRechecks.Got);
            own.dispose();

            WorldGame.Session.reset();
            WorldGame.Error(tip.getShowState());
            WorldGame.Error(tip.onClick());
            Assert.Equal(1, clicked);
        }
    }

    // A fight's unit tip is marked seen under the unit flag for a unit of the player's faction
    // and under the enemy flag for one of the other faction.
    [Fact]
    public void UnitTipsAreMarkedSeenUnderTheUnitOrTheEnemyFlag()
    {
        model.Faction faction = controller.gamemode.CombatGameMode.faction;
        controller.gamemode.CombatGameMode.faction = model.Faction.Human;
        try
        {
            using (Tutorial t = new Tutorial())
            {
                ngui.tip.UnitInfoTip own = new ngui.tip.UnitInfoTip(null, "item_unit_h_mercenary", "world_unit_h_mercenary", model.Faction.Human, default(haxe.lang.Null<int>), ngui.tip.TipShowState.Show);
                ngui.tip.UnitInfoTip enemy = new ngui.tip.UnitInfoTip(null, "item_unit_z_colossus", "world_unit_z_colossus", model.Faction.Zombie, default(haxe.lang.Null<int>), ngui.tip.TipShowState.Show);
                Assert.Equal(1, own.initialize().index);
                Assert.Equal(1, enemy.initialize().index);
                Assert.Equal(PlayerFlags.getUnitFlag("item_unit_h_mercenary"), own.ftueFlag);
                Assert.Equal(PlayerFlags.getEnemyFlag("item_unit_z_colossus"), enemy.ftueFlag);
                own.dispose();
                enemy.dispose();
            }
        }
        finally { controller.gamemode.CombatGameMode.faction = faction; }
    }

    [Fact]
    public void TipBarPutsFlaggedThenHigherPriorityThenOlderTipsFirst()
    {
        ngui.tip._TipBar.ActivatedTip flagged = new ngui.tip._TipBar.ActivatedTip(null, true, 1);
        ngui.tip._TipBar.ActivatedTip high = new ngui.tip._TipBar.ActivatedTip(null, false, 5);
        ngui.tip._TipBar.ActivatedTip older = new ngui.tip._TipBar.ActivatedTip(null, false, 2);
        ngui.tip._TipBar.ActivatedTip newer = new ngui.tip._TipBar.ActivatedTip(null, false, 2);
        older.insertionTime = 100;
        newer.insertionTime = 200;
        Assert.True(ngui.tip.TipBar.activatedTipSorter(flagged, high) < 0);
        Assert.True(ngui.tip.TipBar.activatedTipSorter(high, flagged) > 0);
        Assert.True(ngui.tip.TipBar.activatedTipSorter(high, older) < 0);
        Assert.True(ngui.tip.TipBar.activatedTipSorter(newer, older) > 0);
        Assert.True(ngui.tip.TipBar.activatedTipSorter(older, newer) < 0);
    }

    sealed class Callback : haxe.lang.Function
    {
        readonly Action m_run;
        public Callback(Action run) : base(0, 0) { m_run = run; }
        public override object __hx_invoke0_o() { m_run(); return model.Nothing.Success; }
    }
}
