// Stand-in for Unity's textures (UnityEngine.Texture, Texture2D, RenderTexture): plain holders of
// their size and name that draw nothing. Loaded art comes in as a blank placeholder.
namespace UnityEngine
{
    public class Texture : Object
    {
        internal int m_width;
        internal int m_height;

        public virtual int width { get { return m_width; } set { m_width = value; } }
        public virtual int height { get { return m_height; } set { m_height = value; } }
    }

    public sealed class Texture2D : Texture
    {
        public Texture2D(int width, int height)
        {
            m_width = width;
            m_height = height;
        }
    }

    public sealed class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth)
        {
            m_width = width;
            m_height = height;
        }
    }
}
