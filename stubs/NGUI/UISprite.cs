// Stand-in for NGUI's UISprite: a widget that shows one sprite of an atlas. Nothing is drawn; it
// keeps its atlas and sprite name and hands them back.
public class UISprite : UIWidget
{
    UIAtlas m_atlas;
    string m_spriteName;

    public UIAtlas atlas
    {
        get { return m_atlas; }
        set { m_atlas = value; }
    }

    public string spriteName
    {
        get { return m_spriteName; }
        set { m_spriteName = value; }
    }
}
