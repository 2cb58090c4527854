// Stand-in for the Unity engine (not the engine itself): PlayerPrefs kept in one file in the folder
// that the environment variable PLAYERPREFS_DIR names (default: a folder under the user's home).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static Dictionary<string, object> data;
        private static string loadedFrom;

        public static string FilePath
        {
            get
            {
                string dir = Environment.GetEnvironmentVariable("PLAYERPREFS_DIR");
                if (string.IsNullOrEmpty(dir)) dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "game-player");
                return Path.Combine(dir, "playerprefs.json");
            }
        }

        private static Dictionary<string, object> Data
        {
            get
            {
                string path = FilePath;
                if (data == null || loadedFrom != path)
                {
                    loadedFrom = path;
                    data = new Dictionary<string, object>();
                    if (File.Exists(path))
                    {
                        foreach (JsonProperty p in JsonDocument.Parse(File.ReadAllText(path)).RootElement.EnumerateObject())
                        {
                            JsonElement v = p.Value;
                            data[p.Name] = v.ValueKind == JsonValueKind.String ? v.GetString()
                                : v.TryGetInt32(out int i) && !v.GetRawText().Contains('.') ? (object)i : (float)v.GetDouble();
                        }
                    }
                }
                return data;
            }
        }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Data.ToDictionary(kv => kv.Key, kv => kv.Value is float f ? (object)(double)f : kv.Value)));
        }

        /// <summary>
        /// Each set writes the whole file at once in this stub, whereas Unity keeps changes in
        /// memory until Save is called or the application quits; DeleteKey and DeleteAll also write
        /// at once here.
        /// </summary>
        private static void Set(string key, object value)
        {
            Data[key] = value;
            Save();
        }

        public static bool HasKey(string key) { return Data.ContainsKey(key); }

        public static int GetInt(string key, int defaultValue = 0) { return Data.TryGetValue(key, out object v) && v is int i ? i : defaultValue; }

        public static float GetFloat(string key, float defaultValue = 0f) { return Data.TryGetValue(key, out object v) && v is float f ? f : defaultValue; }

        public static string GetString(string key, string defaultValue = "") { return Data.TryGetValue(key, out object v) && v is string s ? s : defaultValue; }

        public static void SetInt(string key, int value) { Set(key, value); }

        public static void SetFloat(string key, float value) { Set(key, value); }

        public static void SetString(string key, string value) { Set(key, value); }

        public static void DeleteKey(string key)
        {
            if (Data.Remove(key)) Save();
        }

        public static void DeleteAll()
        {
            Data.Clear();
            Save();
        }

        /// <summary>Every key and value, sorted by key (the player's prefs command).</summary>
        public static IEnumerable<KeyValuePair<string, string>> All
        {
            get
            {
                return Data.OrderBy(kv => kv.Key, StringComparer.Ordinal)
                    .Select(kv => new KeyValuePair<string, string>(kv.Key, Convert.ToString(kv.Value, CultureInfo.InvariantCulture)))
                    .ToArray();
            }
        }
    }
}
