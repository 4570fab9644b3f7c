// Stand-in for Unity's UnityEngine.PlayerPrefs: int, float and string values by key, kept in a file
// (PlayerPrefs.json) under Application.persistentDataPath. They are read from it on first use and
// written to it by Save (and when the process exits), as Unity writes them on Save and on quit.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static Dictionary<string, object> s_values;
        static readonly object s_lock = new object();

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        static Dictionary<string, object> Values
        {
            get
            {
                if (s_values != null) return s_values;
                s_values = new Dictionary<string, object>();
                string file = FilePath;
                if (File.Exists(file))
                {
                    try
                    {
                        using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file)))
                        {
                            foreach (JsonProperty entry in doc.RootElement.EnumerateObject())
                            {
                                JsonElement typed = entry.Value;
                                string type = typed.GetProperty("type").GetString();
                                JsonElement v = typed.GetProperty("value");
                                if (type == "int") s_values[entry.Name] = v.GetInt32();
                                else if (type == "float") s_values[entry.Name] = v.ValueKind == JsonValueKind.String ? float.Parse(v.GetString(), System.Globalization.CultureInfo.InvariantCulture) : v.GetSingle();
                                else s_values[entry.Name] = v.GetString();
                            }
                        }
                    }
                    catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is KeyNotFoundException || e is FormatException)
                    {
                        Debug.LogWarning("PlayerPrefs: unreadable " + file + " (" + e.Message + "); starting empty");
                    }
                }
                AppDomain.CurrentDomain.ProcessExit += (sender, args) => Save();
                return s_values;
            }
        }

        /// <summary>
        /// Any thread can call these methods here, because they only take the lock, whereas Unity
        /// throws when PlayerPrefs is used off the main thread.
        /// </summary>
        public static void SetInt(string key, int value) { lock (s_lock) Values[key] = value; }
        public static void SetFloat(string key, float value) { lock (s_lock) Values[key] = value; }
        public static void SetString(string key, string value) { lock (s_lock) Values[key] = value ?? ""; }

        public static int GetInt(string key) { return GetInt(key, 0); }

        public static int GetInt(string key, int defaultValue)
        {
            lock (s_lock)
            {
                object v;
                return Values.TryGetValue(key, out v) && v is int i ? i : defaultValue;
            }
        }

        public static float GetFloat(string key) { return GetFloat(key, 0f); }

        public static float GetFloat(string key, float defaultValue)
        {
            lock (s_lock)
            {
                object v;
                return Values.TryGetValue(key, out v) && v is float f ? f : defaultValue;
            }
        }

        public static string GetString(string key) { return GetString(key, ""); }

        public static string GetString(string key, string defaultValue)
        {
            lock (s_lock)
            {
                object v;
                return Values.TryGetValue(key, out v) && v is string s ? s : defaultValue;
            }
        }

        public static bool HasKey(string key) { lock (s_lock) return Values.ContainsKey(key); }

        public static void DeleteKey(string key) { lock (s_lock) Values.Remove(key); }

        public static void DeleteAll() { lock (s_lock) Values.Clear(); }

        public static void Save()
        {
            lock (s_lock)
            {
                if (s_values == null) return;
                using (var stream = new MemoryStream())
                {
                    using (var w = new Utf8JsonWriter(stream, new JsonWriterOptions { Indented = true }))
                    {
                        w.WriteStartObject();
                        foreach (var kv in s_values)
                        {
                            w.WriteStartObject(kv.Key);
                            if (kv.Value is int i) { w.WriteString("type", "int"); w.WriteNumber("value", i); }
                            else if (kv.Value is float f)
                            {
                                w.WriteString("type", "float");
                                if (float.IsFinite(f)) w.WriteNumber("value", f);
                                else w.WriteString("value", f.ToString("R", System.Globalization.CultureInfo.InvariantCulture));
                            }
                            else { w.WriteString("type", "string"); w.WriteString("value", (string)kv.Value); }
                            w.WriteEndObject();
                        }
                        w.WriteEndObject();
                    }
                    string file = FilePath;
                    string temp = file + ".tmp";
                    File.WriteAllBytes(temp, stream.ToArray());
                    File.Move(temp, file, true);
                }
            }
        }
    }
}
