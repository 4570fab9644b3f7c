using System.Net.Http;
using System.Text;
using Xunit;
using model.network;

// Borrowing and lending, through the start: a new player makes a guild that a second player (a
// second account on the same server, playing by the game's own requests) joins. She asks her guild
// for units on the borrow screen (as team management's borrow slot opens it); he finds her request
// in the guild's chat and lends her one of his units, which her borrow screen then offers. He asks
// in turn and she lends him a unit on the lend screen (as the chat's request opens it); a second
// unit to the same request is refused by the server, and the screen says so.
[Collection("game")]
public class BorrowStartTests
{
    const string Anchor = UnitStartTests.Anchor;
    const string BorrowScreen = Anchor + "layout_Borrow(Clone)/";
    const string Lend = Anchor + "layout_LendUnit(Clone)/";
    static readonly haxe.lang.Function OnResult = UnitStartTests.OnResult;

    // A second device's player on the same server: its account (/token), login and player, each
    // request sent as the client sends it (the client's serialization) and its events read back.
    // The guild channel's messages as a mate's chat loads them.
    internal static haxe.root.Array<object> GuildChat(Mate mate, string guildID)
    {
        return (haxe.root.Array<object>)haxe.root.Reflect.field(Find(mate.Send(ServerRequest.ChatLoad(model.ChatChannel.Guild(guildID), 0)), "ChatUpdated").@params[1], "messages");
    }

    internal sealed class Mate
    {
        static readonly HttpClient s_http = new HttpClient();
        readonly string m_url;
        readonly string m_token;
        public readonly string PlayerID = System.Guid.NewGuid().ToString("N");
        public readonly string Name = "Bob" + System.Guid.NewGuid().ToString("N").Substring(0, 6);
        public model.entity.ModelEntity Player;

        public Mate(string url, model.Faction faction = model.Faction.Human)
        {
            m_url = url;
            m_token = (string)Events(s_http.GetAsync(url + "/token").Result)[0].@params[0];
            Send(ServerRequest.AccountLogin("session-" + PlayerID));
            foreach (ServerEvent e in Send(ServerRequest.PlayerCreate(Name, PlayerID, faction, model.Language.English, false)))
                if (haxe.root.Type.enumConstructor(e) == "PlayerUpdated") Player = (model.entity.ModelEntity)e.@params[0];
            // As the client takes a player it is sent.
            Assert.Equal(1, Player.awaken(false).index);
        }

        public System.Collections.Generic.List<ServerEvent> Send(ServerRequest request)
        {
            HttpRequestMessage post = new HttpRequestMessage(HttpMethod.Post, m_url + "/request");
            post.Headers.Add("apikey", m_token);
            post.Content = new StringContent(serialization.Deflater.run(new haxe.root.Array<object>(new object[] { request }), null), Encoding.UTF8, "application/vnd.pz.serialized");
            return Events(s_http.SendAsync(post).Result);
        }

        static System.Collections.Generic.List<ServerEvent> Events(HttpResponseMessage reply)
        {
            ServerResponse response = (ServerResponse)serialization.Inflater.run(reply.Content.ReadAsStringAsync().Result, null);
            serialization.Inflater types = serialization.Inflater.inflateTypeInfo(new serialization.stream.StringInflateStream(haxe.lang.Runtime.toString(response.@params[0]), default(haxe.lang.Null<int>), default(haxe.lang.Null<int>)));
            haxe.root.Array<object> serialized = (haxe.root.Array<object>)response.@params[1];
            System.Collections.Generic.List<ServerEvent> events = new System.Collections.Generic.List<ServerEvent>();
            for (int i = 0; i < serialized.length; i++)
                events.Add((ServerEvent)serialization.Inflater.run(haxe.lang.Runtime.toString(serialized[i]), new haxe.lang.DynamicObject(new int[] { 1936741093 }, new object[] { types }, new int[0], new double[0])));
            return events;
        }
    }

    internal static ServerEvent Find(System.Collections.Generic.List<ServerEvent> events, string name)
    {
        ServerEvent found = events.Find(e => haxe.root.Type.enumConstructor(e) == name);
        Assert.NotNull(found);
        return found;
    }

    internal static string UnitOf(model.entity.ModelEntity player, int index)
    {
        model.Result units = model.system.InventorySystem.getInstance().getItemsByTypeForPlayer(player, model.system.InventoryType.Unit);
        Assert.Equal(1, units.index);
        return ((model.entity.ModelEntity)((haxe.root.Array<object>)units.@params[0])[index]).instanceID;
    }

    static void OpenBorrowScreen()
    {
        model.Result borrow = ngui.Borrow.create(model.Faction.Human, new Closed());
        Assert.Equal(1, borrow.index);
        ngui.PopupManager.get_instance().showModal((ngui.UI)borrow.@params[0], default(haxe.lang.Null<bool>), OnResult);
    }

    [Fact]
    public void GuildMembersBorrowAndLendUnits()
    {
        using (StartedGame game = new StartedGame())
        {
            game.NewPlayer("Alice");
            ServerDispatcher.get_instance().dispatch(ServerRequest.GuildCreate("Zeta Squad", "", "", 0, model.component.guild.GuildRecruitmentStatus.Open, model.Language.English), new haxe.lang.Null<bool>(true, true));
            StartedGame.FramesUntil(() => StartedGame.Session.getPlayerComponent().guildID != null, "guild made");
            string guildID = StartedGame.Session.getPlayerComponent().guildID;
            string alice = StartedGame.Session.getPlayerComponent().playerID;
            Mate bob = new Mate(game.Server.Url);
            Find(bob.Send(ServerRequest.GuildJoin(guildID)), "GuildJoin");

            OpenBorrowScreen();
            StartedGame.Tap(BorrowScreen + "mainGroup/requestGroup/btnRequest");
            StartedGame.Type(Anchor + "layout_notification(Clone)/textEntryDescriptionGroup/textEntry", "Need a medic");
            StartedGame.Tap(Anchor + "layout_notification(Clone)/textEntryDescriptionGroup/btnConfirm");
            UnitStartTests.Settled();
            haxe.root.Array<object> chat = GuildChat(bob, guildID);
            model.chat.BorrowRequestMessageData request = (model.chat.BorrowRequestMessageData)chat[chat.length - 1];
            Assert.Equal("Need a medic", request.message);
            model.system.BorrowLendResult lent = (model.system.BorrowLendResult)Find(bob.Send(ServerRequest.BorrowLend(alice, UnitOf(bob.Player, 0), request.requestID)), "BorrowLendResults").@params[0];
            Assert.Equal("LendSuccess", haxe.root.Type.enumConstructor(lent));
            StartedGame.Tap(BorrowScreen + "windowGroup/btnClose");
            OpenBorrowScreen();
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(BorrowScreen + "mainGroup/unit1/activeGroup/playerNameField") != null
                && StartedGame.Text(BorrowScreen + "mainGroup/unit1/activeGroup/playerNameField") == bob.Name, "the unit lent by " + bob.Name);
            StartedGame.Tap(BorrowScreen + "windowGroup/btnClose");

            model.system.BorrowRequestResult asked = (model.system.BorrowRequestResult)Find(bob.Send(ServerRequest.BorrowRequestUnits("Help", model.system.BorrowRequestTrackingType.UserInitiated)), "BorrowRequestResults").@params[0];
            string requestID = haxe.lang.Runtime.toString(asked.@params[0]);
            ngui.PopupManager.get_instance().showModal(new ngui.unit.LendUnit(bob.PlayerID, bob.Name, requestID, new Closed()), default(haxe.lang.Null<bool>), OnResult);
            StartedGame.Tap(Lend + "unitListGroup/unitList/unitsGroup/btnUnitCard");
            StartedGame.Tap(Lend + "anchorGroup/btnAccept");
            StartedGame.FramesUntil(() => UnityEngine.GameObject.Find(Lend + "anchorGroup") == null, "lend screen closed");
            string lentUnit = haxe.lang.Runtime.toString(((model.component.player.BorrowableUnitType)((model.component.player.BorrowableUnit)((haxe.root.Array<object>)Find(bob.Send(ServerRequest.BorrowGetBorrowables), "BorrowableUnits").@params[0])[0]).type).@params[1]);
            model.Result mine = model.system.InventorySystem.getInstance().getItemByInstanceID(lentUnit, model.system.InventoryOwner.Player);
            Assert.Equal(1, mine.index);
            Assert.True(UnitStartTests.UnitComponent((model.entity.ModelEntity)mine.@params[0]).lastLendTime > 0);

            ngui.PopupManager.get_instance().showModal(new ngui.unit.LendUnit(bob.PlayerID, bob.Name, requestID, new Closed()), default(haxe.lang.Null<bool>), OnResult);
            StartedGame.Tap(Lend + "unitListGroup/unitList/unitsGroup/btnUnitCard1");
            StartedGame.Tap(Lend + "anchorGroup/btnAccept");
            Assert.Equal("lend_unit_error_lender_already_lent_msg", StartedGame.Text(Anchor + "layout_notification(Clone)/messageGroup/labelMessage"));
        }
    }

    // A screen's close callback, as the chat and team management give it: the modal goes.
    sealed class Closed : haxe.lang.Function
    {
        public Closed() : base(0, 0) { }

        public override object __hx_invoke0_o()
        {
            ngui.PopupManager.get_instance().removeModal();
            return model.Nothing.Success;
        }

        public override object __hx_invoke1_o(double f, object o)
        {
            return __hx_invoke0_o();
        }
    }
}
