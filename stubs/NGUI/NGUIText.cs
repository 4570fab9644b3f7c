// Stand-in for NGUI's NGUIText: NGUI's text helpers for the markup of labels ([RRGGBB] colours,
// [-] to end a colour, [b], [i], [u], [s], [sub], [sup], [c], [url=...] and their closing tags).
using System.Text.RegularExpressions;
using UnityEngine;

public static class NGUIText
{
    static readonly Regex s_symbol = new Regex(
        @"\[(?:[0-9a-fA-F]{6}|[0-9a-fA-F]{8}|-|/?(?:b|i|u|s|c|sub|sup|url)|url=[^\]]*)\]",
        RegexOptions.CultureInvariant);

    /// <summary>The colour as six hex digits RRGGBB, as it goes inside [ ] in a label's text.</summary>
    public static string EncodeColor(Color c)
    {
        return Byte(c.r).ToString("X2") + Byte(c.g).ToString("X2") + Byte(c.b).ToString("X2");
    }

    static int Byte(float f)
    {
        return Mathf.Clamp(Mathf.RoundToInt(f * 255f), 0, 255);
    }

    /// <summary>The text without its markup.</summary>
    public static string StripSymbols(string text)
    {
        if (text == null) return null;
        return s_symbol.Replace(text, "");
    }
}
