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
}
