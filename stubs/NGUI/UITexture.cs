// Stand-in for NGUI's UITexture: a widget that shows a whole texture. Nothing is drawn; the texture
// set on it is kept (UIWidget.mainTexture) and handed back.
public class UITexture : UIWidget
{
}
