// Stand-in for Unity's UnityEngine.Resources, UnityEngine.TextAsset, UnityEngine.Font and
// UnityEngine.AsyncOperation. Resources.Load reads the repository's Resources/ folder: the folder
// named by $STANDIN_RESOURCES_DIR, else the Resources/ beside Game.csproj found by walking up from
// the current directory or from the program's own folder. A path names a file there without its
// extension, as in Unity. Text files load as TextAsset (text and bytes); other kinds of asset load
// as blank placeholders of the kind asked for (a prefab as a GameObject outside the scene, with
// the children and components its file lists, see NewPrefab; an audio clip as long as its WAV file's sound).
// A path with no file loads as null, as in Unity.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class AsyncOperation : YieldInstruction
    {
        bool m_isDone;

        public bool isDone { get { return m_isDone; } }
        public float progress { get { return m_isDone ? 1f : 0f; } }

        internal void Complete() { m_isDone = true; }
    }

    public sealed class TextAsset : Object
    {
        readonly byte[] m_bytes;

        internal TextAsset(string name, byte[] bytes)
        {
            RawName = name;
            m_bytes = bytes ?? new byte[0];
        }

        public string text { get { return new UTF8Encoding(false).GetString(StripBom(m_bytes)); } }

        public byte[] bytes { get { return (byte[])m_bytes.Clone(); } }

        static byte[] StripBom(byte[] b)
        {
            if (b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF)
            {
                byte[] r = new byte[b.Length - 3];
                Array.Copy(b, 3, r, 0, r.Length);
                return r;
            }
            return b;
        }

        public override string ToString() { return text; }
    }

    public sealed class Font : Object
    {
    }

    public static class Resources
    {
        static string s_root;
        static readonly Dictionary<(string, Type), WeakReference<Object>> s_loaded = new Dictionary<(string, Type), WeakReference<Object>>();

        static readonly HashSet<string> s_textExtensions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "", ".txt", ".json", ".xml", ".bytes", ".csv", ".html", ".htm", ".yaml", ".yml", ".fnt", ".properties", ".mo", ".po", ".tplc",
        };

        // The repository's Resources/ folder, or null where there is none.
        internal static string Root
        {
            get
            {
                if (s_root != null) return s_root.Length == 0 ? null : s_root;
                string env = Environment.GetEnvironmentVariable("STANDIN_RESOURCES_DIR");
                if (!string.IsNullOrEmpty(env) && Directory.Exists(env)) return s_root = Path.GetFullPath(env);
                foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                {
                    for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    {
                        if (File.Exists(Path.Combine(d.FullName, "Game.csproj")))
                        {
                            string r = Path.Combine(d.FullName, "Resources");
                            if (Directory.Exists(r)) return s_root = r;
                        }
                    }
                }
                s_root = "";
                return null;
            }
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            Type type = systemTypeInstance ?? typeof(Object);
            lock (s_loaded)
            {
                WeakReference<Object> weak;
                Object cached;
                if (s_loaded.TryGetValue((path, type), out weak) && weak.TryGetTarget(out cached) && !cached.m_destroyed) return cached;
                string root = Root;
                if (root == null) return null;
                string file = FindAsset(root, path);
                if (file == null) return null;
                Object asset = LoadFile(file, type);
                if (!ReferenceEquals(asset, null)) s_loaded[(path, type)] = new WeakReference<Object>(asset);
                return asset;
            }
        }

        // The file under dir whose path, without its extension, is path ('/'-separated); an exact
        // match of case first, then any case.
        internal static string FindAsset(string dir, string path)
        {
            string rel = path.Replace('\\', '/').Trim('/');
            if (rel.Length == 0) return null;
            string parent = Path.GetDirectoryName(Path.Combine(dir, rel.Replace('/', Path.DirectorySeparatorChar)));
            string name = Path.GetFileName(rel);
            if (!Directory.Exists(parent)) return null;
            string[] candidates = Directory.GetFiles(parent);
            Array.Sort(candidates, StringComparer.Ordinal);
            foreach (StringComparison cmp in new[] { StringComparison.Ordinal, StringComparison.OrdinalIgnoreCase })
            {
                foreach (string f in candidates)
                {
                    if (f.EndsWith(".meta", StringComparison.OrdinalIgnoreCase)) continue;
                    string fileName = Path.GetFileName(f);
                    if (string.Equals(fileName, name, cmp) || string.Equals(Path.GetFileNameWithoutExtension(f), name, cmp))
                        return f;
                }
            }
            return null;
        }

        // Makes an asset of the asked-for kind from a file (or, for Object, the kind its extension tells).
        internal static Object LoadFile(string file, Type type)
        {
            if (type == typeof(Object)) type = KindOf(Path.GetExtension(file));
            return type == null ? null : MakeAsset(Path.GetFileNameWithoutExtension(file), type, () => File.ReadAllBytes(file));
        }

        // The kind of asset a file's extension tells, or null for one it can't read.
        internal static Type KindOf(string ext)
        {
            if (ext.Equals(".prefab", StringComparison.OrdinalIgnoreCase)) return typeof(GameObject);
            if (ext.Equals(".png", StringComparison.OrdinalIgnoreCase) || ext.Equals(".jpg", StringComparison.OrdinalIgnoreCase)) return typeof(Texture2D);
            if (ext.Equals(".mat", StringComparison.OrdinalIgnoreCase)) return typeof(Material);
            if (ext.Equals(".wav", StringComparison.OrdinalIgnoreCase) || ext.Equals(".ogg", StringComparison.OrdinalIgnoreCase) || ext.Equals(".mp3", StringComparison.OrdinalIgnoreCase)) return typeof(AudioClip);
            if (ext.Equals(".ttf", StringComparison.OrdinalIgnoreCase)) return typeof(Font);
            return s_textExtensions.Contains(ext) ? typeof(TextAsset) : null;
        }

        internal static Object MakeAsset(string name, Type type, Func<byte[]> readBytes)
        {
            Object asset;
            if (type == typeof(TextAsset)) asset = new TextAsset(name, readBytes());
            else if (type == typeof(GameObject)) asset = NewPrefab(name, readBytes());
            else if (type == typeof(Texture2D) || type == typeof(Texture))
            {
                int w, h;
                PngSize(readBytes(), out w, out h);
                asset = new Texture2D(w, h);
            }
            else if (type == typeof(Material)) asset = new Material((Shader)null);
            else if (type == typeof(Font)) asset = new Font();
            else if (type == typeof(AudioClip)) asset = new AudioClip { m_length = WavLength(readBytes()) };
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && !typeof(Component).IsAssignableFrom(type))
            {
                try { asset = (Object)Activator.CreateInstance(type, true); }
                catch (MissingMethodException) { return null; }
            }
            else return null;
            asset.RawName = name;
            return asset;
        }

        // A prefab: a GameObject outside the scene. A prefab file that holds text lists the objects
        // below its root, one a line as a '/'-separated path, each with the names of the components
        // it carries after a ':' ("." is the root itself); '#' starts a comment line. An empty file
        // is a bare GameObject. A renderer gets a blank material; UnityEngine.Animation(a,b) is an
        // Animation with clips a and b of no length; another component's (FIELD=PATH) sets its
        // field (or settable property) to the object at that path below the root, or to that
        // object's component of the field's type, as the editor links them
        // (UISlider(foregroundWidget=bar/fg)); tag=NAME tags
        // the object (e.g. MainCamera), rotation=X,Y,Z turns it (Euler angles in degrees, e.g. a
        // scene's camera looking down) and fieldOfView=N sets the vertical field of view of its
        // Camera.
        static GameObject NewPrefab(string name, byte[] bytes)
        {
            GameObject root = GameObject.NewAsset(name);
            List<KeyValuePair<Component, string>> links = new List<KeyValuePair<Component, string>>();
            foreach (string raw in new UTF8Encoding(false).GetString(bytes).Split('\n'))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#")) continue;
                int colon = line.IndexOf(':');
                string path = (colon < 0 ? line : line.Substring(0, colon)).Trim();
                GameObject go = root;
                if (path != ".")
                {
                    foreach (string part in path.Split('/'))
                    {
                        Transform child = go.transform.Find(part);
                        if (child == null)
                        {
                            GameObject made = GameObject.NewAsset(part);
                            made.transform.parent = go.transform;
                            child = made.transform;
                        }
                        go = child.gameObject;
                    }
                }
                if (colon < 0) continue;
                foreach (string token in line.Substring(colon + 1).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (token.StartsWith("tag=", StringComparison.Ordinal)) { go.tag = token.Substring(4); continue; }
                    if (token.StartsWith("fieldOfView=", StringComparison.Ordinal))
                    {
                        go.GetComponent<Camera>().fieldOfView = float.Parse(token.Substring(12), System.Globalization.CultureInfo.InvariantCulture);
                        continue;
                    }
                    if (token.StartsWith("rotation=", StringComparison.Ordinal))
                    {
                        string[] a = token.Substring(9).Split(',');
                        go.transform.localRotation = Quaternion.Euler(float.Parse(a[0], System.Globalization.CultureInfo.InvariantCulture),
                            float.Parse(a[1], System.Globalization.CultureInfo.InvariantCulture), float.Parse(a[2], System.Globalization.CultureInfo.InvariantCulture));
                        continue;
                    }
                    // text=WORD (after the label's component): the text its label was given in the editor.
                    if (token.StartsWith("text=", StringComparison.Ordinal))
                    {
                        foreach (Component c in go.GetComponents<Component>())
                        {
                            System.Reflection.PropertyInfo text = c.GetType().GetProperty("text");
                            if (text != null && text.CanWrite && text.PropertyType == typeof(string)) text.SetValue(c, token.Substring(5));
                        }
                        continue;
                    }
                    // UnityEngine.Animation(a,b): an Animation with clips named a and b.
                    int paren = token.IndexOf('(');
                    string typeName = paren < 0 ? token : token.Substring(0, paren);
                    Type t = typeof(GameObject).Assembly.GetType(typeName, false);
                    if (t == null) Debug.LogError("prefab " + name + ": no component type " + typeName);
                    else
                    {
                        Component c = go.AddComponent(t);
                        // A renderer's material is art too: a blank placeholder.
                        Renderer r = c as Renderer;
                        if (r != null) r.sharedMaterial = new Material((Shader)null);
                        Animation a = c as Animation;
                        if (a != null && paren >= 0)
                            foreach (string clip in token.Substring(paren + 1).TrimEnd(')').Split(','))
                                a.AddPlaceholderClip(clip);
                        else if (paren >= 0)
                            foreach (string link in token.Substring(paren + 1).TrimEnd(')').Split(','))
                                links.Add(new KeyValuePair<Component, string>(c, link));
                    }
                }
            }
            foreach (KeyValuePair<Component, string> link in links)
            {
                string[] fieldAndPath = link.Value.Split('=');
                System.Reflection.FieldInfo field = link.Key.GetType().GetField(fieldAndPath[0]);
                System.Reflection.PropertyInfo property = field == null ? link.Key.GetType().GetProperty(fieldAndPath[0]) : null;
                Type linked = field != null ? field.FieldType : property != null && property.CanWrite ? property.PropertyType : null;
                Transform target = root.transform.Find(fieldAndPath[1]);
                if (linked == null || target == null) { Debug.LogError("prefab " + name + ": no field or object for " + link.Value); continue; }
                object value = linked == typeof(GameObject) ? (object)target.gameObject : target.gameObject.GetComponent(linked);
                if (field != null) field.SetValue(link.Key, value);
                else property.SetValue(link.Key, value);
            }
            return root;
        }

        // Width and height from a PNG header; 0 x 0 for anything else.
        // The length in seconds of a WAV file's sound: its data chunk's size over the byte rate of
        // its fmt chunk (0 for another kind of file).
        static float WavLength(byte[] b)
        {
            if (b.Length < 12 || Encoding.ASCII.GetString(b, 0, 4) != "RIFF") return 0f;
            int byteRate = 0;
            for (int at = 12; at + 8 <= b.Length; at += 8 + BitConverter.ToInt32(b, at + 4))
            {
                string chunk = Encoding.ASCII.GetString(b, at, 4);
                if (chunk == "fmt " && at + 16 <= b.Length) byteRate = BitConverter.ToInt32(b, at + 16);
                else if (chunk == "data" && byteRate > 0) return BitConverter.ToInt32(b, at + 4) / (float)byteRate;
            }
            return 0f;
        }

        static void PngSize(byte[] b, out int w, out int h)
        {
            w = h = 0;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == (byte)'P' && b[2] == (byte)'N' && b[3] == (byte)'G')
            {
                w = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
                h = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
            }
        }

        // Unity allows only single assets here, not GameObjects, components or bundles.
        public static void UnloadAsset(Object assetToUnload)
        {
            if (ReferenceEquals(assetToUnload, null)) return;
            if (assetToUnload is GameObject || assetToUnload is Component || assetToUnload is AssetBundle)
            {
                Debug.LogError("UnloadAsset may only be used on individual assets and can not be used on GameObject's / Components or AssetBundles");
                return;
            }
            lock (s_loaded)
            {
                foreach (var kv in new List<KeyValuePair<(string, Type), WeakReference<Object>>>(s_loaded))
                {
                    Object target;
                    if (!kv.Value.TryGetTarget(out target) || ReferenceEquals(target, assetToUnload)) s_loaded.Remove(kv.Key);
                }
            }
        }

        // Loaded assets are held weakly, so those nothing uses are already free to go; the
        // operation completes at once.
        public static AsyncOperation UnloadUnusedAssets()
        {
            AsyncOperation op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }
}
