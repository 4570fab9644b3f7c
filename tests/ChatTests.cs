/*
 * Runs chat through the booted game: posts go through the chat service found by interface, reloads
 * answer through ChatSystem's signaler, ChatUpdated server events are fed to a chat view model,
 * and mutes are checked against the session's player. Each test starts with the stored tokens put
 * aside and a device token made. Dispose resets the session and the server dispatcher and then
 * gives the tokens back, so no player or disabled server outlives a test. The game collection
 * keeps these tests from running in parallel with others that share these singletons.
 */
using System;
using Xunit;

// chat: a message posted through ChatService reaches the game server's channel, and
// ChatSystem.loadMessages brings the channel back as a ChatUpdated event; muting a player keeps
// them blocked for the session and tells the server.
[Collection("game")]
public class ChatTests : IDisposable
{
    /// <summary>
    /// Tokens held before the test, taken aside in the constructor and restored in Dispose, so the
    /// device token made for the test does not outlive it.
    /// </summary>
    readonly string[] m_savedTokens;

    public ChatTests()
    {
        JobGame.Boot();
        m_savedTokens = JobGame.PutTokensAside();
        JobGame.DeviceToken();
    }

    public void Dispose()
    {
        ((model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService))).reset();
        // Re-enables the server even when PostsNeedAChannelAndAnEnabledServer failed after
        // disabling it.
        model.network.ServerDispatcher.get_instance().reset();
        JobGame.GiveTokensBack(m_savedTokens);
    }

    /// <summary>
    /// Posts through the chat service and blocks until its callback answers; the tests read index 1
    /// as a post taken and 0 as one refused.
    /// </summary>
    static model.Result Post(model.ChatChannel channel, model.service.chat.MessageData message)
    {
        model.service.chat.IChatService chat = (model.service.chat.IChatService)model.service.ServiceLocator.getService<object>(typeof(model.service.chat.IChatService));
        return (model.Result)JobGame.Wait(f => chat.addMessage(channel, message, f), "answer to the chat post");
    }

    [Fact]
    public void PostedMessageComesBackWhenTheChannelIsLoaded()
    {
        // A fresh GUID keeps the text unique, so finding it in the loaded channel shows this post
        // came back and not an earlier one.
        string text = "hello " + Guid.NewGuid().ToString("N");
        model.ChatChannel channel = model.ChatChannel.Global(model.Faction.Zombie);
        Assert.Equal(1, Post(channel, new model.service.chat.MessageData("player-a", text, utils.DateUtils.now())).index);

        if (model.system.ChatSystem.m_instance == null) model.system.ChatSystem.m_instance = new model.system.ChatSystem();
        JobGame.Answer updated = new JobGame.Answer();
        // The bond is destroyed in finally so the Answer stops listening on the shared signaler
        // whether the test passes or fails.
        hsl.Bond bond = model.system.ChatSystem.m_instance.signaler.bind(updated);
        try
        {
            model.Result loaded = (model.Result)JobGame.Wait(f => model.system.ChatSystem.m_instance.loadMessages(channel, default(haxe.lang.Null<double>), f), "answer to load");
            Assert.Equal(1, loaded.index);
            // The load's answer and the event are separate, so the test also waits until the
            // signaler has handed the Answer its value.
            JobGame.FramesUntil(() => updated.Given, "ChatUpdated event");
        }
        finally { bond.destroy(); }
        model.system.ChatEvent ev = (model.system.ChatEvent)updated.Value;
        Assert.Equal("ChatUpdated", ev.getTag());
        // The event's second parameter is the update object, whose messages field holds the
        // channel's messages.
        haxe.root.Array<object> messages = (haxe.root.Array<object>)haxe.root.Reflect.field(ev.@params[1], "messages");
        Assert.Contains(text, Enumerable(messages));
    }

    /// <summary>
    /// Reads the texts of a message array in order, so assertions compare or search plain strings.
    /// </summary>
    static System.Collections.Generic.List<string> Enumerable(haxe.root.Array<object> messages)
    {
        System.Collections.Generic.List<string> texts = new System.Collections.Generic.List<string>();
        for (int i = 0; i < messages.length; i++) texts.Add(((model.service.chat.IChatMessageData)messages[i]).getMessage());
        return texts;
    }

    // A channel's update reaches the chat view model as the server gives it ({messages,
    // playerInfo}): the messages newer than the newest it took join the channel in time order, of
    // its messages of the day only the newest; what the update tells of the senders is kept.
    [Fact]
    public void ChatUpdatesAddTheNewerMessagesInTimeOrder()
    {
        ngui.ChatViewModel view = new ngui.ChatViewModel();
        try
        {
            model.ChatChannel channel = model.ChatChannel.Guild("guild_1");
            model.PlayerInfo bob = new model.PlayerInfo();
            bob.id = "player-b";
            bob.name = "Bob";
            // First update, out of time order: second at 2000, first at 1000, and messages of the
            // day at 500 and 1500; of those two only raid at nine, the newer, is expected to stay,
            // and Bob comes as a sender.
            Arrives(channel, bob, new model.service.chat.MessageData("player-b", "second", 2000), new model.service.chat.MessageData("player-c", "first", 1000),
                new model.chat.MOTDMessageData("old news", new haxe.lang.Null<double>(500, true)), new model.chat.MOTDMessageData("raid at nine", new haxe.lang.Null<double>(1500, true)));
            // Second update, with no senders: first again at 1000 is no newer than second at 2000,
            // the newest taken, so it is dropped; third at 3000 joins at the end.
            Arrives(channel, null, new model.service.chat.MessageData("player-c", "first again", 1000), new model.service.chat.MessageData("player-c", "third", 3000));
            Assert.Equal(new[] { "first", "raid at nine", "second", "third" }, Enumerable(view.getMsgs(channel)));
            // Bob's info from the first update is still there though the second update named no
            // senders.
            Assert.Equal("Bob", view.getPlayerInfo("player-b").name);
            // The preview shows the newest message.
            Assert.Equal("third", view.getPreviewText());
        }
        finally { view.destroy(); }
    }

    /// <summary>
    /// Builds an update shaped as the server sends it, an object with messages and a playerInfo map
    /// keyed by player id, and passes it through ServerEventHandler as a ChatUpdated event,
    /// asserting it is handled.
    /// </summary>
    static void Arrives(model.ChatChannel channel, model.PlayerInfo sender, params model.service.chat.IChatMessageData[] messages)
    {
        haxe.ds.StringMap<object> senders = new haxe.ds.StringMap<object>();
        if (sender != null) senders.set(sender.id, sender);
        haxe.lang.DynamicObject update = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
        haxe.root.Reflect.setField(update, "messages", new haxe.root.Array<object>(messages));
        haxe.root.Reflect.setField(update, "playerInfo", senders);
        Assert.Equal(1, ((model.Result)JobGame.Wait(f => model.network.ServerEventHandler.handleEvent(model.network.ServerEvent.ChatUpdated(channel, update), f), "ChatUpdated handled")).index);
    }

    [Fact]
    public void PostsNeedAChannelAndAnEnabledServer()
    {
        model.service.chat.MessageData message = new model.service.chat.MessageData("player-a", "hi", utils.DateUtils.now());
        // A post with no channel is refused.
        Assert.Equal(0, Post(null, message).index);
        model.network.ServerDispatcher.get_instance().disableServer();
        Assert.Equal(0, Post(model.ChatChannel.Global(model.Faction.Human), message).index);
        // reset re-enables the server, after which the same post is taken.
        model.network.ServerDispatcher.get_instance().reset();
        Assert.Equal(1, Post(model.ChatChannel.Global(model.Faction.Human), message).index);
    }

    [Fact]
    public void MutingBlocksOthersButNotOneself()
    {
        model.service.session.ISessionService session = (model.service.session.ISessionService)model.service.ServiceLocator.getService<object>(typeof(model.service.session.ISessionService));
        if (model.system.ChatSystem.m_instance == null) model.system.ChatSystem.m_instance = new model.system.ChatSystem();
        model.system.ChatSystem chat = model.system.ChatSystem.m_instance;
        // With no player set on the session yet, mute refuses.
        Assert.Equal(0, chat.mute("player-b").index);

        model.component.player.PlayerComponent me = new model.component.player.PlayerComponent();
        model.entity.ModelEntity player = new model.entity.ModelEntity("player", null, "player-me");
        me.setTemplateData(player, new haxe.root.Array<object>(new object[0]));
        player.addComponent(me);
        Assert.Equal(1, player.initialize().index);
        me.playerID = "player-me";
        session.createContext("session-1", "account-1");
        Assert.Equal(1, session.setPlayer(player).index);

        // Muting oneself is refused; muting player-b twice succeeds both times but records
        // player-b once, on the player component and in the session context alike.
        Assert.Equal(0, chat.mute("player-me").index);
        Assert.Equal(1, chat.mute("player-b").index);
        Assert.Equal(1, chat.mute("player-b").index);
        Assert.Equal(1, me.blockedPlayers.m_count);
        Assert.Equal(1, session.get_context().blockedPlayers.length);
        // The mute is also sent on: the last request queued on the dispatcher's server is a
        // ChatBlock naming player-b.
        haxe.root.Array<object> queued = ((model.network.Server)model.network.ServerDispatcher.get_instance().m_server).m_pendingRequests;
        model.network.ServerRequest last = (model.network.ServerRequest)queued[queued.length - 1];
        Assert.Equal("ChatBlock", last.getTag());
        Assert.Equal("player-b", last.@params[0]);
    }
}
