// Stand-in for NGUI's UIAtlas: the component that holds an atlas of sprites. Nothing is drawn, so it
// holds no texture; an atlas is known by its GameObject (and that object's name).
public class UIAtlas : UnityEngine.MonoBehaviour
{
}
