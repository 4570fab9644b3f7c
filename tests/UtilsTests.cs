/*
 * Checks the utils string and array helpers and RateLimitQueue through their results: placeholder
 * formatting, one-time splitting, input character rules, JSON parsing into a Result, element-wise
 * array comparison, and how a paused queue starts requests up to its limit once resumed.
 */
using Xunit;

// utils: the string and array rules that input checks, text formatting and JSON replies rest on.
public class UtilsTests
{
    /// <summary>
    /// Wraps the arguments in a haxe Array, the type the helpers take.
    /// </summary>
    static haxe.root.Array<object> Arr(params object[] items) { return new haxe.root.Array<object>(items); }

    [Fact]
    public void FormatFillsPlaceholdersInOrderAndLeavesTheRest()
    {
        // Only {0} and {1} have arguments, so {2} stays as written; with null arguments the text
        // comes back unchanged.
        Assert.Equal("a-2-{2}", utils.StringUtils.format("{0}-{1}-{2}", Arr("a", 2)));
        Assert.Equal("{0}", utils.StringUtils.format("{0}", null));
    }

    [Fact]
    public void SplitOnceKeepsLaterDelimitersInTheSecondPart()
    {
        haxe.root.Array<object> parts = utils.StringUtils.splitOnce("a=b=c", "=");
        Assert.Equal(2, parts.length);
        Assert.Equal("a", parts[0]);
        Assert.Equal("b=c", parts[1]);
        // With no delimiter the result holds one part, not an empty second one.
        Assert.Equal(1, utils.StringUtils.splitOnce("abc", "=").length);
    }

    [Fact]
    public void InputStringsRejectControlAndSymbolCharacters()
    {
        Assert.True(utils.StringUtils.isValidInputString("Hero 42, ok!"));
        Assert.False(utils.StringUtils.isValidInputString("tab\there"));
        Assert.False(utils.StringUtils.isValidInputString("a+b"));
    }

    [Fact]
    public void ParseJsonGivesObjectsAndReportsBadText()
    {
        model.Result ok = utils.StringUtils.parseJson("{\"name\":\"x\",\"n\":[1,2]}");
        // Index 1 marks success with the parsed object in params[0]; index 0 marks text that
        // failed to parse.
        Assert.Equal(1, ok.index);
        object json = ok.@params[0];
        Assert.Equal("x", haxe.lang.Runtime.toString(haxe.root.Reflect.field(json, "name")));
        Assert.Equal(0, utils.StringUtils.parseJson("{not json").index);
        Assert.Equal(1, utils.StringUtils.parseJson("").index);
    }

    [Fact]
    public void ArrayEqualityNeedsSameLengthAndElements()
    {
        haxe.root.Array<object> a = Arr(1, "x");
        Assert.True(utils.ArrayUtils.equals(a, Arr(1, "x")));
        Assert.False(utils.ArrayUtils.equals(a, Arr(1, "y")));
        Assert.False(utils.ArrayUtils.equals(a, Arr(1)));
        // appendArray grows a in place, from 2 to 3 elements.
        utils.ArrayUtils.appendArray(a, Arr(3));
        Assert.Equal(3, a.length);
        Assert.True(utils.ArrayUtils.has(a, (object)3));
    }

    // A request the queue hands on, held without an answer, as a download in flight is.
    sealed class Held : haxe.lang.Function
    {
        public int Count;
        public Held() : base(2, 0) { }
        /// <summary>
        /// Counts each start and never answers, so every started request keeps its slot.
        /// </summary>
        public override object __hx_invoke2_o(double f1, object o1, double f2, object o2) { Count++; return null; }
    }

    [Fact]
    public void AResumedQueueFillsEveryFreeSlot()
    {
        Held started = new Held();
        utils.RateLimitQueue<object, object> queue = new utils.RateLimitQueue<object, object>(3, started);
        // Raising the pause count directly keeps the four queued requests from starting.
        queue.m_pauseCount++;
        for (int i = 0; i < 4; i++)
            queue.queue(i, null);
        Assert.Equal(0, started.Count);
        queue.resume();
        // Resume starts requests until all 3 slots are full, leaving 1 of the 4 queued.
        Assert.Equal(3, started.Count);
        Assert.Equal(1, queue.m_queued.length);
    }
}
