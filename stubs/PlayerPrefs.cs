// A stand-in for Unity's engine: PlayerPrefs, kept in memory and saved to a file in the working folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        const string file = "PlayerPrefs.txt";
        static readonly Dictionary<string, int> values = Load();

        /// <summary>
        /// Reads back what the last run saved, one "key=value" a line.
        /// </summary>
        static Dictionary<string, int> Load()
        {
            var read = new Dictionary<string, int>();
            if (File.Exists(file))
            {
                foreach (var line in File.ReadAllLines(file))
                {
                    var parts = line.Split('=');
                    read[parts[0]] = int.Parse(parts[1]);
                }
            }
            return read;
        }

        public static void SetInt(string key, int value) => values[key] = value;

        public static int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var value) ? value : defaultValue;

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static void DeleteAll() => values.Clear();

        public static void Save() => File.WriteAllLines(file, values.Select(pair => pair.Key + "=" + pair.Value));
    }
}
