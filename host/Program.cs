// The start of the program: plays Unity's part and no more. It starts the game server's stand-in
// (stubs/server) on 127.0.0.1 (or, as a second device, uses the one at STANDIN_SERVER_URL),
// instantiates the scene's UI root (Resources/UI/UIRoot.prefab),
// creates the root GameObject and adds the game's MainObject to it
// through the UnityEngine stand-in (found by its type name, as Unity does from a scene), points
// SERVER_URL at the stand-in's port, and runs frames with UnityEngine.StandIn.Step. Commands on
// standard input, one a line:
//   tap NAME          a tap on the active GameObject NAME (NGUI's UICamera.StandInTap)
//   type NAME TEXT    TEXT typed into the UIInput of GameObject NAME (UIInput.StandInType)
//   drag NAME X Y     the active GameObject NAME dragged to screen point X Y (UICamera.StandInDrag)
//   touch X Y [N]     a finger on the screen (the battlefield) at X Y, held N frames (1 if not
//                     given: a tap), then lifted (FingerGestures.StandInTouch)
//   frames N          N more frames
//   tracking          the tracking events the server stand-in has received, one a line
//   clock H           the server stand-in's clock moves H hours on (time passes for the game world)
//   quit
// After each command it prints the active screen as text: the current game modes, then each
// active widget with its name and its label text or value, then the objects on a battlefield with
// the screen point they are seen at, then (sound: ...) the clips that audio sources are playing.
// This text stands in for the renderer and the speakers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;

namespace Host
{
    public static class Program
    {
        const float FrameTime = 1f / 30f;

        public static int Main(string[] args)
        {
            // Unity ends the process with all its threads when the game quits (the game's physics
            // thread runs until then).
            int code = Run();
            Environment.Exit(code);
            return code;
        }

        static int Run()
        {
            // The device's saved data (PlayerPrefs, cached bundles) and the server stand-in's accounts
            // start afresh, unless STANDIN_PERSISTENT_DATA_PATH names a folder that holds them from before.
            // The game ships for Android: the device is an Android one unless STANDIN_PLATFORM names another.
            if (Environment.GetEnvironmentVariable("STANDIN_PLATFORM") == null)
                Environment.SetEnvironmentVariable("STANDIN_PLATFORM", "Android");
            if (Environment.GetEnvironmentVariable("STANDIN_PERSISTENT_DATA_PATH") == null)
                Environment.SetEnvironmentVariable("STANDIN_PERSISTENT_DATA_PATH", Directory.CreateTempSubdirectory("game-").FullName);
            // A second device plays on the server of a host that runs already when
            // STANDIN_SERVER_URL names it.
            string shared = Environment.GetEnvironmentVariable("STANDIN_SERVER_URL");
            using (GameServerStandIn.GameServer server = shared == null ? new GameServerStandIn.GameServer(DataFolder()) { StateFolder = Environment.GetEnvironmentVariable("STANDIN_PERSISTENT_DATA_PATH") } : null)
            {
                string url = shared ?? server.Start();
                Console.WriteLine("server " + url);

                System.Type mainType = typeof(GameObject).Assembly.GetType("haxe.root.MainObject", false);
                if (mainType == null)
                {
                    Console.WriteLine("error: haxe.root.MainObject is not in the build (see KeptOut.props)");
                    return 1;
                }
                // The game's warnings and errors go to standard error, as Unity's console shows them.
                logging.Logging.getLogger(null).addHandler(new ConsoleLogHandler());
                // The scene's UI root, which the game's screens attach to (UIRoot(Clone)/Camera/Anchor);
                // it stays through the game's level loads, as the loading screen on it does.
                UnityEngine.Object.DontDestroyOnLoad(UnityEngine.Object.Instantiate(Resources.Load("UI/UIRoot", typeof(GameObject))));
                // The scene's object that carries MainObject; the game finds it by the name GameDemo.
                GameObject root = new GameObject("GameDemo");
                root.AddComponent(mainType);
                PointServerUrl(url);

                Frames(1);
                PrintScreen();
                string line;
                while (!StandIn.QuitRequested && (line = Console.ReadLine()) != null)
                {
                    line = line.Trim();
                    if (line.Length == 0) continue;
                    string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
                    string command = parts[0];
                    if (command == "quit") break;
                    if (command == "frames" && parts.Length >= 2)
                    {
                        int n;
                        if (!int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out n) || n < 0)
                        {
                            Console.WriteLine("error: frames takes a count");
                            continue;
                        }
                        Frames(n);
                    }
                    else if (command == "tap" && parts.Length >= 2)
                    {
                        GameObject target = GameObject.Find(line.Substring(4).Trim());
                        if (target == null || !UICamera.StandInTap(target)) Console.WriteLine("error: nothing to tap named " + line.Substring(4).Trim());
                        Frames(1);
                    }
                    else if (command == "type" && parts.Length >= 3)
                    {
                        GameObject target = GameObject.Find(parts[1]);
                        UIInput input = target == null ? null : target.GetComponent<UIInput>();
                        if (input == null) Console.WriteLine("error: no input named " + parts[1]);
                        else input.StandInType(parts[2]);
                        Frames(1);
                    }
                    else if (command == "clock" && parts.Length >= 2 && server != null)
                    {
                        double hours;
                        if (!double.TryParse(parts[1], NumberStyles.Float, CultureInfo.InvariantCulture, out hours))
                        {
                            Console.WriteLine("error: clock takes a number of hours");
                            continue;
                        }
                        server.ClockHours += hours;
                        Frames(1);
                    }
                    else if (command == "tracking" && server != null)
                    {
                        foreach (GameServerStandIn.GameServer.TrackedEvent e in server.TrackedEvents) Console.WriteLine("tracking " + e);
                        continue;
                    }
                    else if (command == "drag" && parts.Length >= 3)
                    {
                        string[] args = line.Substring(4).Trim().Split(' ');
                        float x, y;
                        GameObject target = args.Length < 3 ? null : GameObject.Find(string.Join(" ", args, 0, args.Length - 2));
                        if (target == null || !float.TryParse(args[args.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                            || !float.TryParse(args[args.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out y)
                            || !UICamera.StandInDrag(target, new Vector2(x, y)))
                            Console.WriteLine("error: nothing to drag named " + line.Substring(4).Trim());
                        Frames(1);
                    }
                    else if (command == "touch" && parts.Length >= 3)
                    {
                        string[] args = line.Substring(5).Trim().Split(' ');
                        float x, y;
                        int held = 1;
                        if (!float.TryParse(args[0], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
                            || args.Length < 2 || !float.TryParse(args[1], NumberStyles.Float, CultureInfo.InvariantCulture, out y)
                            || (args.Length > 2 && !int.TryParse(args[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out held)))
                        {
                            Console.WriteLine("error: touch takes X Y and a count of frames");
                            continue;
                        }
                        FingerGestures.StandInTouch(0, new Vector2(x, y), true);
                        Frames(held);
                        FingerGestures.StandInTouch(0, new Vector2(x, y), false);
                        Frames(1);
                    }
                    else
                    {
                        Console.WriteLine("error: commands are tap NAME, type NAME TEXT, drag NAME X Y, touch X Y [N], frames N, clock H, tracking, quit");
                        continue;
                    }
                    PrintScreen();
                }
            }
            return 0;
        }

        // Frames take their time, as Unity's do: the server's answers arrive while they run.
        static void Frames(int n)
        {
            for (int i = 0; i < n && !StandIn.QuitRequested; i++)
            {
                System.Diagnostics.Stopwatch frame = System.Diagnostics.Stopwatch.StartNew();
                StandIn.Step(FrameTime);
                int left = (int)(FrameTime * 1000) - (int)frame.ElapsedMilliseconds;
                if (left > 0) System.Threading.Thread.Sleep(left);
            }
        }

        // The game reads SERVER_URL from Resources/generated/config through its configuration
        // service; the host sets the stand-in's real port there (FileConfiguration.setProperty)
        // before the first frame, so before anything is sent.
        static void PointServerUrl(string url)
        {
            object configuration = model.service.ServiceLocator.getService<object>(typeof(model.service.configuration.IConfiguration));
            model.service.configuration.FileConfiguration file = configuration as model.service.configuration.FileConfiguration;
            if (file != null) file.setProperty("SERVER_URL", url);
            else Console.WriteLine("error: no configuration service to point SERVER_URL at " + url);
        }

        // The folder whose files the server stand-in serves under /data/ (templates, string tables):
        // stubs/server/data beside Game.csproj, when there is one.
        static string DataFolder()
        {
            for (DirectoryInfo d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
            {
                if (!File.Exists(Path.Combine(d.FullName, "Game.csproj"))) continue;
                string data = Path.Combine(d.FullName, "stubs", "server", "data");
                return Directory.Exists(data) ? data : null;
            }
            return null;
        }

        // ---- the screen as text ----

        static void PrintScreen()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("== mode: ").Append(GameModes()).Append('\n');
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(UIWidget)))
            {
                UIWidget w = (UIWidget)o;
                if (!w.enabled) continue;
                string text = WidgetText(w);
                sb.Append(PathOf(w.gameObject)).Append(" [").Append(w.GetType().Name).Append(']');
                if (text != null) sb.Append(" \"").Append(text.Replace("\n", "\\n")).Append('"');
                sb.Append('\n');
            }
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(UIInput)))
            {
                UIInput input = (UIInput)o;
                sb.Append(PathOf(input.gameObject)).Append(" [UIInput] \"").Append(input.value).Append("\"\n");
            }
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(UIToggle)))
            {
                UIToggle toggle = (UIToggle)o;
                sb.Append(PathOf(toggle.gameObject)).Append(" [UIToggle] ").Append(toggle.value ? "on" : "off").Append('\n');
            }
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(UIProgressBar)))
            {
                UIProgressBar bar = (UIProgressBar)o;
                sb.Append(PathOf(bar.gameObject)).Append(" [").Append(bar.GetType().Name).Append("] ")
                  .Append(bar.value.ToString("0.##", CultureInfo.InvariantCulture)).Append('\n');
            }
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(UIButton)))
            {
                UIButton button = (UIButton)o;
                sb.Append(PathOf(button.gameObject)).Append(" [UIButton]\n");
            }
            // The battlefield's objects (each has the game's PhysicalEntityController), where the
            // main camera shows them.
            System.Type entityType = typeof(GameObject).Assembly.GetType("haxe.root.PhysicalEntityController", false);
            Camera camera = Camera.main;
            if (entityType != null && camera != null)
            {
                foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(entityType))
                {
                    Vector3 p = camera.WorldToScreenPoint(((Component)o).transform.position);
                    if (p.z <= 0) continue;
                    sb.Append(((Component)o).gameObject.name).Append(" [map] at ")
                      .Append(Mathf.RoundToInt(p.x)).Append(' ').Append(Mathf.RoundToInt(p.y)).Append('\n');
                }
            }
            // The clips that audio sources are playing (the stand-in for the speakers), one line.
            List<string> clips = new List<string>();
            foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(AudioSource)))
                if (((AudioSource)o).isPlaying) clips.Add(((AudioSource)o).clip.name);
            if (clips.Count > 0) sb.Append("sound: ").Append(string.Join(", ", clips)).Append('\n');
            Console.Write(sb.ToString());
            Console.WriteLine("==");
        }

        static string WidgetText(UIWidget w)
        {
            UILabel label = w as UILabel;
            return label != null ? label.text : null;
        }

        static string PathOf(GameObject go)
        {
            string path = go.name;
            for (Transform t = go.transform.parent; t != null; t = t.parent) path = t.gameObject.name + "/" + path;
            return path;
        }

        // The game modes on GameModeController's stack, bottom first (looked up by name, as the
        // game-mode classes may be out of the build).
        // Writes each log record of level WARNING and above to standard error.
        sealed class ConsoleLogHandler : logging.Handler
        {
            public ConsoleLogHandler() : base(new haxe.lang.Null<int>(logging.Level.WARNING, true)) { }

            public override void emit(logging.LogRecord record)
            {
                Console.Error.WriteLine("log " + record.levelname + ": " + record.message + " (" + record.pathname + ":" + record.lineno + ")");
            }
        }

        static string GameModes()
        {
            System.Type controllerType = typeof(GameObject).Assembly.GetType("controller.gamemode.GameModeController", false);
            if (controllerType == null) return "(no GameModeController in the build)";
            object controller = controllerType.GetField("s_instance", BindingFlags.Public | BindingFlags.Static)?.GetValue(null);
            if (controller == null) return "(none)";
            haxe.root.Array<object> stack = controllerType.GetField("m_modeStack")?.GetValue(controller) as haxe.root.Array<object>;
            if (stack == null || stack.length == 0) return "(none)";
            List<string> names = new List<string>();
            for (int i = 0; i < stack.length; i++)
            {
                if (stack[i] == null) { names.Add("null"); continue; }
                // A mode that carries its kind (the error mode's m_type) shows it after its name.
                FieldInfo kind = stack[i].GetType().GetField("m_type");
                object value = kind == null ? null : kind.GetValue(stack[i]);
                names.Add(stack[i].GetType().FullName + (value == null ? "" : "(" + haxe.root.Std.@string(value) + ")"));
            }
            return string.Join(" > ", names);
        }
    }
}
