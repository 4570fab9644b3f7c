// Stand-in for NGUI's UILabel: a widget that shows a text. Nothing is drawn; it keeps its text,
// font and text settings and hands them back.
using UnityEngine;

public class UILabel : UIWidget
{
    string m_text = "";
    Font m_trueTypeFont;
    bool m_supportEncoding = true;
    bool m_applyGradient;

    public string text
    {
        get { return m_text; }
        set { m_text = value ?? ""; }
    }

    public Font trueTypeFont
    {
        get { return m_trueTypeFont; }
        set { m_trueTypeFont = value; }
    }

    /// <summary>Whether [RRGGBB]-style markup in the text is read as markup.</summary>
    public bool supportEncoding
    {
        get { return m_supportEncoding; }
        set { m_supportEncoding = value; }
    }

    public bool applyGradient
    {
        get { return m_applyGradient; }
        set { m_applyGradient = value; }
    }
}
