// Stand-in for Unity's UnityEngine.Material and UnityEngine.Shader: keep the shader, texture,
// colors and tags set on them; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        Shader m_shader;
        Dictionary<string, Color> m_colors = new Dictionary<string, Color>();
        Dictionary<string, string> m_tags = new Dictionary<string, string>();

        public Texture mainTexture;

        // -1 means the shader's own queue, as in Unity.
        public int renderQueue = -1;

        public Material(Shader shader)
        {
            m_shader = shader;
            RawName = shader != null ? shader.RawName : "";
        }

        // A copy of another material, as Unity's copy constructor.
        public Material(Material source)
        {
            m_shader = source.m_shader;
            mainTexture = source.mainTexture;
            m_colors = new Dictionary<string, Color>(source.m_colors);
            m_tags = new Dictionary<string, string>(source.m_tags);
            m_floats = new Dictionary<string, float>(source.m_floats);
            RawName = source.RawName;
        }

        internal override void AfterShallowCopy()
        {
            m_colors = new Dictionary<string, Color>(m_colors);
            m_tags = new Dictionary<string, string>(m_tags);
            m_floats = new Dictionary<string, float>(m_floats);
        }

        public Shader shader { get { return m_shader; } set { m_shader = value; } }

        // The main color, kept as the "_Color" property (white until set), as Unity's.
        public Color color
        {
            get
            {
                Color c;
                return m_colors.TryGetValue("_Color", out c) ? c : Color.white;
            }
            set { SetColor("_Color", value); }
        }

        public void SetColor(string propertyName, Color color) { m_colors[propertyName] = color; }

        // A float shader property, kept as set (read by the drawing, which the stand-in does not do).
        Dictionary<string, float> m_floats = new Dictionary<string, float>();

        public void SetFloat(string propertyName, float value) { m_floats[propertyName] = value; }

        // The material's tag, or defaultValue where it has none (searchFallbacks has no fallback shaders to search here).
        public string GetTag(string tag, bool searchFallbacks, string defaultValue)
        {
            string v;
            return m_tags.TryGetValue(tag, out v) ? v : defaultValue;
        }
    }

    public sealed class Shader : Object
    {
        static readonly Dictionary<string, Shader> s_shaders = new Dictionary<string, Shader>();

        Shader(string name) { RawName = name; }

        // The stand-in knows every shader by name; each name has one Shader.
        public static Shader Find(string name)
        {
            if (name == null) return null;
            lock (s_shaders)
            {
                Shader s;
                if (!s_shaders.TryGetValue(name, out s)) s_shaders[name] = s = new Shader(name);
                return s;
            }
        }
    }
}
