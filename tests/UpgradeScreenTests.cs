using System.IO;
using Xunit;

// The parts of the upgrade screens that their flows wait on: a clip played through a UIAnimation
// (the completed upgrade's, the evolution's) ends once it has run and calls back, unless it loops;
// and the tooltip helpers answer as the screens read their answers (Nothing for an arrow and for a
// removal, the tooltip's object for a tooltip).
[Collection("game")]
public class UpgradeScreenTests
{
    sealed class Ended : haxe.lang.Function
    {
        readonly System.Action<model.Result> m_got;
        public Ended(System.Action<model.Result> got) : base(1, 0) { m_got = got; }
        public override object __hx_invoke1_o(double f, object o) { m_got((model.Result)o); return null; }
    }

    // The evolution's layout of the ui bundle, whose root holds its clip evolve_ready.
    static UnityEngine.GameObject Evolve()
    {
        DirectoryInfo root = new DirectoryInfo(System.AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "Game.csproj"))) root = root.Parent;
        UnityEngine.WWW bundle = UnityEngine.WWW.LoadFromCacheOrDownload(Path.Combine(root.FullName, "stubs", "server", "data", "assets", "bundles", "ui"), 1, 0);
        StartedGame.FramesUntil(() => bundle.isDone, "the ui bundle");
        return (UnityEngine.GameObject)UnityEngine.Object.Instantiate(bundle.assetBundle.Load("UI/Layouts/layout_Evolve", typeof(UnityEngine.GameObject)));
    }

    // A frame of the engine, then the game's own callbacks of the frame (MainObject's update).
    static void Frame()
    {
        UnityEngine.StandIn.Step(1f / 30f);
        haxe.root.MainObject.runCallbacks(haxe.root.MainObject.instance.m_updateCallbacks);
    }

    static void FramesUntil(System.Func<bool> done)
    {
        for (int i = 0; i < 5 && !done(); i++) Frame();
        Assert.True(done());
    }

    [Fact]
    public void APlayedClipEndsAndCallsBackUnlessItLoops()
    {
        using (new WorldGame())
        {
        UnityEngine.GameObject screen = Evolve();
        try
        {
            ngui.UIAnimation clip = ngui.UIAnimation.findAndCreateAnim(screen, "evolve_ready");
            model.Result ended = null;
            clip.play(default(haxe.lang.Null<double>), new Ended(r => ended = r));
            FramesUntil(() => ended != null);
            Assert.Equal(true, ended.@params[0]);
            Assert.False(clip.isPlaying);

            clip.m_loop = true;
            ended = null;
            clip.play(default(haxe.lang.Null<double>), new Ended(r => ended = r));
            for (int i = 0; i < 5; i++) Frame();
            Assert.Null(ended);
            clip.stop();
            FramesUntil(() => ended != null);
        }
        finally
        {
            UnityEngine.Object.Destroy(screen);
        }
        }
    }

    [Fact]
    public void TheTooltipHelpersAnswerAsTheScreensReadThem()
    {
        UnityEngine.GameObject slot = new UnityEngine.GameObject("slot");
        new UnityEngine.GameObject("widget_anchor_arrow").transform.parent = slot.transform;
        new UnityEngine.GameObject("widget_anchor_head").transform.parent = slot.transform;
        try
        {
            WorldGame.Value<model.Nothing>(ngui.UIUtils.addArrow(slot, "widget_anchor_arrow"));
            UnityEngine.GameObject head = WorldGame.Value<UnityEngine.GameObject>(ngui.UIUtils.addTalkingHeadTooltip(slot, "hint", model.TooltipArrowPosition.LowerLeftPointer, model.Faction.Human, "widget_anchor_head", null));
            Assert.Equal("hint", head.GetComponent<UILabel>().text);
            WorldGame.Value<model.Nothing>(ngui.UIUtils.removeTalkingHeadTooltip(slot, "widget_anchor_head"));
            Assert.Null(UnityEngine.GameObject.Find("slot/widget_anchor_head/" + ngui.UIUtils.TALKING_HEAD_TOOLTIP));
            WorldGame.Value<model.Nothing>(ngui.UIUtils.removeArrow(slot, "widget_anchor_arrow"));
            WorldGame.Error(ngui.UIUtils.addArrow(slot, "no_anchor"));
        }
        finally
        {
            UnityEngine.Object.Destroy(slot);
        }
    }
}
