// Stand-in for Unity's UnityEngine.Application, SystemInfo, Input and AndroidJavaClass, and the enums
// they answer with (RuntimePlatform, NetworkReachability, SystemLanguage, DeviceType): plain values of
// this machine. persistentDataPath is a folder under the user's data folder (or
// $STANDIN_PERSISTENT_DATA_PATH when set). Levels have no scene files here: loading one destroys the
// scene's objects (but those kept by DontDestroyOnLoad), as Unity does, and loads nothing in their
// place. OpenURL and Quit are recorded, not carried out (UnityEngine.StandIn.LastOpenedURL and
// QuitRequested); OpenURL prints the page it was asked to open, as the device's browser would show it.
using System;
using System.Globalization;
using System.IO;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0,
        OSXPlayer = 1,
        WindowsPlayer = 2,
        WindowsEditor = 7,
        IPhonePlayer = 8,
        Android = 11,
        LinuxPlayer = 13,
    }

    public enum NetworkReachability
    {
        NotReachable = 0,
        ReachableViaCarrierDataNetwork = 1,
        ReachableViaLocalAreaNetwork = 2,
    }

    public enum SystemLanguage
    {
        Chinese = 6,
        English = 10,
        French = 14,
        German = 15,
        Italian = 21,
        Japanese = 22,
        Korean = 23,
        Portuguese = 28,
        Russian = 30,
        Spanish = 34,
        Unknown = 42,
    }

    public static class Application
    {
        static string s_persistentDataPath;

        public static string persistentDataPath
        {
            get
            {
                if (s_persistentDataPath == null)
                {
                    string path = Environment.GetEnvironmentVariable("STANDIN_PERSISTENT_DATA_PATH");
                    if (string.IsNullOrEmpty(path))
                    {
                        string baseDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
                        if (string.IsNullOrEmpty(baseDir)) baseDir = Path.GetTempPath();
                        path = Path.Combine(baseDir, "unity3d", "Game");
                    }
                    Directory.CreateDirectory(path);
                    s_persistentDataPath = path.Replace('\\', '/').TrimEnd('/');
                }
                return s_persistentDataPath;
            }
        }

        // The device the player runs on: STANDIN_PLATFORM names it (a RuntimePlatform name, such
        // as Android, which the host sets); otherwise the desktop player of this machine's OS.
        public static RuntimePlatform platform
        {
            get
            {
                RuntimePlatform named;
                if (Enum.TryParse(Environment.GetEnvironmentVariable("STANDIN_PLATFORM"), out named)) return named;
                if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows)) return RuntimePlatform.WindowsPlayer;
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX)) return RuntimePlatform.OSXPlayer;
                return RuntimePlatform.LinuxPlayer;
            }
        }

        // Desktop players report a local-area connection when the machine has a network interface up
        // (the loopback one counts: the game's server stand-in is on 127.0.0.1).
        public static NetworkReachability internetReachability
        {
            get
            {
                try
                {
                    foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
                        if (ni.OperationalStatus == OperationalStatus.Up || ni.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                            return NetworkReachability.ReachableViaLocalAreaNetwork;
                }
                catch (NetworkInformationException) { }
                return NetworkReachability.NotReachable;
            }
        }

        public static SystemLanguage systemLanguage
        {
            get
            {
                switch (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName)
                {
                    case "zh": return SystemLanguage.Chinese;
                    case "en": return SystemLanguage.English;
                    case "fr": return SystemLanguage.French;
                    case "de": return SystemLanguage.German;
                    case "it": return SystemLanguage.Italian;
                    case "ja": return SystemLanguage.Japanese;
                    case "ko": return SystemLanguage.Korean;
                    case "pt": return SystemLanguage.Portuguese;
                    case "ru": return SystemLanguage.Russian;
                    case "es": return SystemLanguage.Spanish;
                    // The invariant culture (no locale set) reads as English, as Unity's players do.
                    case "iv": return SystemLanguage.English;
                    default: return SystemLanguage.Unknown;
                }
            }
        }

        public static int targetFrameRate = -1;

        public static bool isPlaying { get { return true; } }

        // The stand-in opens no browser: it prints the URL (one line) and keeps it in
        // UnityEngine.StandIn.LastOpenedURL.
        public static void OpenURL(string url)
        {
            StandIn.LastOpenedURL = url;
            Console.WriteLine("device: browser opens " + url);
        }

        public static void Quit() { StandIn.QuitRequested = true; }

        public static void LoadLevel(string name)
        {
            StandIn.UnloadScene();
        }

        // The level "loads" over the next frame: the scene is cleared when the operation completes.
        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            AsyncOperation op = new AsyncOperation();
            StandIn.OnNextFrame(() =>
            {
                StandIn.UnloadScene();
                op.Complete();
            });
            return op;
        }
    }

    /// <summary>Stand-in for Unity's UnityEngine.SystemInfo: plain values of this machine; no GPU is used.</summary>
    public static class SystemInfo
    {
        public static string deviceModel { get { return RuntimeInformation.OSDescription + " (" + RuntimeInformation.OSArchitecture + ")"; } }

        public static string operatingSystem { get { return RuntimeInformation.OSDescription; } }

        public static int processorCount { get { return Environment.ProcessorCount; } }

        public static DeviceType deviceType { get { return DeviceType.Desktop; } }

        public static string processorType { get { return RuntimeInformation.ProcessArchitecture.ToString(); } }

        public static int systemMemorySize
        {
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }

        // The stand-in renders nothing: it has no graphics memory, fill rate or render textures.
        public static int graphicsMemorySize { get { return 0; } }
        public static int graphicsPixelFillrate { get { return 0; } }
        public static bool supportsRenderTextures { get { return false; } }
    }

    public enum DeviceType
    {
        Unknown = 0,
        Handheld = 1,
        Console = 2,
        Desktop = 3,
    }

    /// <summary>Stand-in for Unity's UnityEngine.Input: there is no input device, so every axis reads 0.</summary>
    public static class Input
    {
        public static float GetAxis(string axisName) { return 0f; }
    }

    /// <summary>
    /// Stand-in for Unity's UnityEngine.AndroidJavaClass: off Android there is no Java VM, so calls on
    /// it throw, as Unity's does. On the Android stand-in device, GLES20.glGetString(GL_EXTENSIONS)
    /// answers the extensions of its renderer, which draws nothing and has none.
    /// </summary>
    public sealed class AndroidJavaClass
    {
        readonly string m_className;

        public AndroidJavaClass(string className) { m_className = className; }

        public T CallStatic<T>(string methodName, params object[] args)
        {
            if (Application.platform == RuntimePlatform.Android && m_className == "android.opengl.GLES20" && methodName == "glGetString"
                && args.Length == 1 && Convert.ToInt32(args[0]) == 7939 && typeof(T) == typeof(string))
                return (T)(object)"";
            throw new PlatformNotSupportedException("AndroidJavaClass " + m_className + "." + methodName + ": no Java VM outside Android");
        }
    }
}
