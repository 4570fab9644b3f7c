// Stand-in for Unity's UnityEngine.WWW, AssetBundle, AssetBundleRequest, Caching and ThreadPriority.
// A WWW fetches its URL for real: http(s) through .NET's HttpClient, file:// URLs and plain paths
// from the local disk; until it is done isDone is false, and a failure shows in error (null on
// success), as callers check. The bytes of a bundle are kept in a cache folder under
// Application.persistentDataPath by URL and version (Caching.IsVersionCached looks there).
// An AssetBundle loads its assets from what it was made of: a local folder (files named by asset
// path, as Resources/) or a zip archive; anything else holds no assets it can read, so Load
// answers null.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public enum ThreadPriority
    {
        Low = 0,
        BelowNormal = 1,
        Normal = 2,
        High = 4,
    }

    public sealed class WWW : IDisposable
    {
        static readonly HttpClient s_http = new HttpClient();

        readonly Task m_task;
        volatile bool m_done;
        string m_error;
        byte[] m_bytes;
        string m_localFolder;
        AssetBundle m_assetBundle;
        bool m_disposed;

        public ThreadPriority threadPriority = ThreadPriority.Normal;

        WWW(string url, int version, bool useCache)
        {
            this.url = url;
            m_task = Task.Run(async () =>
            {
                try
                {
                    string cacheFile = useCache ? Caching.FileFor(url, version) : null;
                    string local = LocalPath(url);
                    if (local != null && Directory.Exists(local)) m_localFolder = local;
                    else if (cacheFile != null && File.Exists(cacheFile)) m_bytes = File.ReadAllBytes(cacheFile);
                    else if (local != null) m_bytes = File.ReadAllBytes(local);
                    else
                    {
                        using (HttpResponseMessage response = await s_http.GetAsync(url).ConfigureAwait(false))
                        {
                            if (!response.IsSuccessStatusCode)
                                m_error = ((int)response.StatusCode) + " " + response.ReasonPhrase;
                            else
                                m_bytes = await response.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                        }
                    }
                    if (m_error == null && cacheFile != null && m_bytes != null && !File.Exists(cacheFile))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(cacheFile));
                        File.WriteAllBytes(cacheFile, m_bytes);
                    }
                }
                catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is HttpRequestException
                                          || e is TaskCanceledException || e is InvalidOperationException || e is UriFormatException
                                          || e is NotSupportedException || e is ArgumentException)
                {
                    m_error = e.Message;
                }
                finally
                {
                    m_done = true;
                }
            });
        }

        public string url { get; private set; }

        // A file:// URL or a plain path names a local file or folder; anything else is fetched.
        static string LocalPath(string url)
        {
            Uri uri;
            if (Uri.TryCreate(url, UriKind.Absolute, out uri))
            {
                if (uri.IsFile) return uri.LocalPath;
                return null;
            }
            return url;
        }

        // Unity's call to fetch a bundle through its cache.
        public static WWW LoadFromCacheOrDownload(string url, int version, uint crc)
        {
            return new WWW(url, version, true);
        }

        public bool isDone { get { return m_done; } }

        public float progress { get { return m_done ? 1f : 0f; } }

        public string error
        {
            get
            {
                if (!m_done) return null;
                return m_error;
            }
        }

        public AssetBundle assetBundle
        {
            get
            {
                if (!m_done || m_error != null || m_disposed) return null;
                if (ReferenceEquals(m_assetBundle, null))
                {
                    m_assetBundle = m_localFolder != null ? AssetBundle.FromFolder(m_localFolder) : AssetBundle.FromBytes(m_bytes);
                    m_assetBundle.RawName = Path.GetFileNameWithoutExtension(url.Split('?')[0].TrimEnd('/'));
                }
                return m_assetBundle;
            }
        }

        public void Dispose()
        {
            m_disposed = true;
            m_bytes = null;
        }
    }

    public sealed class AssetBundle : Object
    {
        string m_folder;
        Dictionary<string, byte[]> m_entries;   // asset path without extension -> (extension, bytes)
        Dictionary<string, string> m_extensions;
        bool m_unloaded;

        AssetBundle() { }

        internal static AssetBundle FromFolder(string folder)
        {
            return new AssetBundle { m_folder = folder };
        }

        // A zip archive's entries are the bundle's assets; other bytes hold none it can read.
        internal static AssetBundle FromBytes(byte[] bytes)
        {
            var bundle = new AssetBundle
            {
                m_entries = new Dictionary<string, byte[]>(StringComparer.OrdinalIgnoreCase),
                m_extensions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase),
            };
            if (bytes == null) return bundle;
            try
            {
                using (var zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
                {
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        string path = e.FullName.Replace('\\', '/');
                        string ext = Path.GetExtension(path);
                        string key = ext.Length > 0 ? path.Substring(0, path.Length - ext.Length) : path;
                        using (var s = e.Open())
                        using (var m = new MemoryStream())
                        {
                            s.CopyTo(m);
                            bundle.m_entries[key] = m.ToArray();
                        }
                        bundle.m_extensions[key] = ext;
                    }
                }
            }
            catch (InvalidDataException) { }
            return bundle;
        }

        public Object Load(string name, Type type)
        {
            if (m_unloaded || name == null) return null;
            if (m_folder != null)
            {
                string file = Resources.FindAsset(m_folder, name) ?? Resources.FindAsset(m_folder, Path.GetFileName(name));
                return file == null ? null : Resources.LoadFile(file, type ?? typeof(Object));
            }
            string key = name.Replace('\\', '/').Trim('/');
            string ext = Path.GetExtension(key);
            if (!m_entries.ContainsKey(key))
            {
                if (ext.Length == 0) return null;
                key = key.Substring(0, key.Length - ext.Length);
            }
            byte[] bytes;
            if (!m_entries.TryGetValue(key, out bytes)) return null;
            // Object (or no type) asks for the kind the entry's extension tells, as Resources.LoadFile does.
            if (type == null || type == typeof(Object)) type = Resources.KindOf(m_extensions[key]) ?? typeof(TextAsset);
            return Resources.MakeAsset(Path.GetFileNameWithoutExtension(key), type, () => bytes);
        }

        // The load is done at once; the request is complete when it is returned.
        public AssetBundleRequest LoadAsync(string name, Type type)
        {
            AssetBundleRequest request = new AssetBundleRequest(Load(name, type));
            return request;
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            m_unloaded = true;
            m_entries = null;
        }
    }

    public sealed class AssetBundleRequest : AsyncOperation
    {
        readonly Object m_asset;

        internal AssetBundleRequest(Object asset)
        {
            m_asset = asset;
            Complete();
        }

        public Object asset { get { return m_asset; } }
    }

    public static class Caching
    {
        public static long maximumAvailableDiskSpace = long.MaxValue;

        internal static string FileFor(string url, int version)
        {
            string hash;
            using (SHA256 sha = SHA256.Create())
                hash = Convert.ToHexString(sha.ComputeHash(Encoding.UTF8.GetBytes(url)));
            return Path.Combine(Application.persistentDataPath, "BundleCache", hash, version.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public static bool IsVersionCached(string url, int version) { return File.Exists(FileFor(url, version)); }
    }
}
