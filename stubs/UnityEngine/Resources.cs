// Stand-in for UnityEngine (the engine): Resources, TextAsset, PlayerPrefs, JsonUtility and SceneManager,
// written for this project. Resources are read from the Resources folder the build copies beside the program.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        private readonly byte[] m_bytes;
        public TextAsset(byte[] bytes) { m_bytes = bytes; }
        public byte[] bytes { get { return m_bytes; } }
        public string text { get { return Encoding.UTF8.GetString(m_bytes); } }
    }

    public static class Resources
    {
        internal static string Root { get { return Path.Combine(Application.dataPath, "Resources"); } }

        /// <summary>The file for a Resources path given without its extension, or null.</summary>
        internal static string FindFile(string path)
        {
            string full = Path.Combine(Root, path);
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) { return null; }
            string name = Path.GetFileName(full);
            foreach (string f in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(f) == name) { return f; }
            }
            return File.Exists(full) ? full : null;
        }

        public static Object Load(string path) { return Load(path, typeof(Object)); }

        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }

        /// <summary>A TextAsset holds the file's bytes; any other asset type is made with the file's name
        /// (the engine's art is not rebuilt).</summary>
        public static Object Load(string path, Type type)
        {
            string file = FindFile(path);
            if (file == null) { return null; }
            Object asset = type == typeof(Object) || type == typeof(TextAsset)
                ? new TextAsset(File.ReadAllBytes(file))
                : (Object)Activator.CreateInstance(type, true);
            asset.name = Path.GetFileNameWithoutExtension(file);
            return asset;
        }

        public static void UnloadAsset(Object assetToUnload) { }
    }

    public static class PlayerPrefs
    {
        private static Dictionary<string, string> s_values;

        private static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.json"); } }

        private static Dictionary<string, string> Values
        {
            get
            {
                if (s_values == null)
                {
                    s_values = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, string>();
                }
                return s_values;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            string v;
            return Values.TryGetValue(key, out v) ? int.Parse(v) : defaultValue;
        }

        public static int GetInt(string key) { return GetInt(key, 0); }
        public static void SetInt(string key, int value) { Values[key] = value.ToString(); }

        public static string GetString(string key, string defaultValue)
        {
            string v;
            return Values.TryGetValue(key, out v) ? v : defaultValue;
        }

        public static string GetString(string key) { return GetString(key, ""); }
        public static void Save() { File.WriteAllText(FilePath, JsonSerializer.Serialize(Values)); }
    }

    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions s_options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj) { return obj == null ? "" : JsonSerializer.Serialize(obj, obj.GetType(), s_options); }

        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, s_options); }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Loads at the end of the frame: the scene's objects go, those kept on load stay, and
        /// the builder registered for the scene runs.</summary>
        public static void LoadScene(int sceneBuildIndex) { Engine.LoadScene(sceneBuildIndex); }
    }
}
