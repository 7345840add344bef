// Stand-ins for BepInEx, Unity and the game: only what the plug-in calls.
using System;
using BepInEx.Configuration;

namespace BepInEx
{
    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin
    {
        protected ManualLogSource Logger = new ManualLogSource();
        protected ConfigFile Config = new ConfigFile();
    }

    public class ManualLogSource
    {
        public void LogInfo(object data) => Console.WriteLine(data);
    }
}

namespace BepInEx.Configuration
{
    public class ConfigEntry<T>
    {
        public T Value;
    }

    public class ConfigFile
    {
        /// <summary>
        /// Reads the environment variable named like the key, in place of a .cfg file.
        /// </summary>
        public ConfigEntry<T> Bind<T>(string section, string key, T defaultValue, string description)
        {
            string text = Environment.GetEnvironmentVariable(key);
            T value = text == null ? defaultValue
                : (T)Convert.ChangeType(text, typeof(T), System.Globalization.CultureInfo.InvariantCulture);
            return new ConfigEntry<T> { Value = value };
        }
    }
}

namespace UnityEngine
{
    public static class Mathf
    {
        // A half rounds to the even one.
        public static int RoundToInt(float f) => (int)Math.Round(f);
    }
}

public class HitableResource
{
    public void Hit(int damage) => Console.WriteLine("Hit for " + damage);
}
