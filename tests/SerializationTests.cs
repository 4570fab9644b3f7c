using Xunit;

// serialization: what the client saves and sends comes back the same.
public class SerializationTests
{
    [Fact]
    public void QuestProgressSurvivesARoundTripWithSharedEntries()
    {
        model.component.player.QuestTaskEntry entry = new model.component.player.QuestTaskEntry("quest7");
        entry.taskIndex = 3;
        haxe.root.Array<object> saved = new haxe.root.Array<object>(new object[] { entry, entry, "end" });
        haxe.root.Array<object> back = (haxe.root.Array<object>)serialization.Inflater.run(serialization.Deflater.run(saved, null), null);
        model.component.player.QuestTaskEntry first = (model.component.player.QuestTaskEntry)back[0];
        Assert.Equal("quest7", first.questID);
        Assert.Equal(3, first.taskIndex);
        Assert.Same(first, back[1]);
        Assert.Equal("end", back[2]);
    }

    // A field kept out of the store but sent to the client (@:nostore("client"), as a guild's
    // member infos) is written only for the purpose it names; a plain nostore field never is.
    [Fact]
    public void FieldsKeptFromTheStoreGoOnlyForThePurposeTheyName()
    {
        model.component.guild.GuildComponent guild = new model.component.guild.GuildComponent();
        guild.name = "Zeta";
        guild.memberInfo = new haxe.root.Array<object>(new object[] { new model.PlayerInfo() });
        Assert.Null(Back(guild, null).memberInfo);
        Assert.Null(Back(guild, "editor").memberInfo);
        model.component.guild.GuildComponent sent = Back(guild, "client");
        Assert.Equal("Zeta", sent.name);
        Assert.Equal(1, sent.memberInfo.length);
    }

    // A map the server sends keeps its bodies under the ids the server's process gave them; a
    // device that joins that server (a process of its own) counts the bodies it builds apart, so
    // the map's spawn point, wall or building, built on the device, may be given an id the sent
    // map holds already. It gets one of its own, or the simulator drops it (and a zombie's horde
    // finds no spawn point to come out at).
    [Fact]
    public void ABodyBuiltOnASentMapGetsAnIdOfItsOwn()
    {
        model.component.space.SpaceSimulator sent = new model.component.space.SpaceSimulator(4, 4, 0, 0, 50, 2);
        model.component.space.body.Body border = new model.component.space.body.BoxBody(model.component.space.body.BodyType.Static, 100, 0.2);
        // The server's count: the id this process hands out next.
        border.id = model.component.space.body.Body.s_id;
        sent.addBody(border);
        model.component.space.SpaceSimulator map = (model.component.space.SpaceSimulator)serialization.Inflater.run(serialization.Deflater.run(sent, null), null);
        model.component.space.body.Body spawn = new model.component.space.body.BoxBody(model.component.space.body.BodyType.Static, 3, 3);
        map.addBody(spawn);
        Assert.Same(spawn, map.getBody(spawn.id));
    }

    static model.component.guild.GuildComponent Back(object value, string purpose)
    {
        haxe.lang.DynamicObject options = new haxe.lang.DynamicObject(new int[0], new object[0], new int[0], new double[0]);
        if (purpose != null) haxe.root.Reflect.setField(options, "purpose", purpose);
        serialization.Deflater d = new serialization.Deflater(options);
        d.serialize(value);
        return (model.component.guild.GuildComponent)serialization.Inflater.run(d.toString(), null);
    }
}
