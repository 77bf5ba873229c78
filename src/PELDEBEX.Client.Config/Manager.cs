using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace PELDEBEX.Client.Config
{
    /// <summary>
    /// Loads the user's settings from Config.json in the user's folder; each settings class reads its own section.
    /// </summary>
    public static class Manager
    {
        private static readonly object Lock = new object();
        private static readonly Dictionary<Type, object> Sections = new Dictionary<Type, object>();
        private static JObject _settings = new JObject();

        private static string FilePath => Path.Combine(Global.Global.UserPath, "Config.json");

        public static void LoadConfig()
        {
            lock (Lock)
            {
                _settings = File.Exists(FilePath) ? JObject.Parse(File.ReadAllText(FilePath)) : new JObject();
                Sections.Clear();
            }
        }

        // Reads T's section of the settings file again; InstanceOf() gives the new values from then on.
        internal static void Reload<T>()
        {
            lock (Lock)
            {
                JToken saved = File.Exists(FilePath) ? JObject.Parse(File.ReadAllText(FilePath))[typeof(T).Name] : null;
                if (saved != null)
                {
                    _settings[typeof(T).Name] = saved;
                }
                else
                {
                    _settings.Remove(typeof(T).Name);
                }
                Sections.Remove(typeof(T));
            }
        }

        // Writes T's section, as InstanceOf() holds it now, into the settings file.
        internal static void Save<T>() where T : new()
        {
            lock (Lock)
            {
                JObject saved = File.Exists(FilePath) ? JObject.Parse(File.ReadAllText(FilePath)) : new JObject();
                saved[typeof(T).Name] = _settings[typeof(T).Name] = JToken.FromObject(Get<T>());
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, saved.ToString());
            }
        }

        internal static T Get<T>() where T : new()
        {
            lock (Lock)
            {
                if (!Sections.TryGetValue(typeof(T), out object section))
                {
                    JToken saved = _settings[typeof(T).Name];
                    section = saved != null ? saved.ToObject<T>() : new T();
                    Sections.Add(typeof(T), section);
                }
                return (T)section;
            }
        }
    }
}
