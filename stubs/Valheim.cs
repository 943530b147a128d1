// Stand-in for Valheim, BepInEx and Jotunn: only what the plugin uses.
using System;
using System.Reflection;
namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute { }
    public class BepInDependency(string guid) : Attribute { }
    public class BaseUnityPlugin
    {
        protected Logging.ManualLogSource Logger = new();
        static void Main() => typeof(ClutterOcean.Ocean).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new ClutterOcean.Ocean(), null);
    }
}
namespace BepInEx.Logging { public class ManualLogSource { public void LogWarning(object data) => Console.WriteLine(data); } }
namespace Jotunn { public static class Main { public const string ModGuid = "com.jotunn.jotunn"; } }
namespace Jotunn.Utils
{
    public enum CompatibilityLevel { EveryoneMustHaveMod }
    public enum VersionStrictness { Minor }
    public class NetworkCompatibility(CompatibilityLevel level, VersionStrictness strictness) : Attribute { }
    public static class AssetUtils
    {
        /// <summary>
        /// This stub reads the embedded resource as text and treats its whitespace-separated words
        /// as asset names, unlike Jotunn, which loads a real Unity asset bundle.
        /// </summary>
        public static UnityEngine.AssetBundle LoadAssetBundleFromResources(string name, Assembly assembly) => new(new System.IO.StreamReader(assembly.GetManifestResourceStream(name)).ReadToEnd().Split((char[])null, StringSplitOptions.RemoveEmptyEntries));
    }
}
namespace UnityEngine { public class AssetBundle(string[] names) { public string[] GetAllAssetNames() => names; } }
namespace Jotunn.Configs { public record ClutterConfig { public Heightmap.Biome Biome; } }
namespace Jotunn.Entities { public record CustomClutter(UnityEngine.AssetBundle AssetBundle, string AssetName, bool FixReference, Configs.ClutterConfig Config); }
namespace Jotunn.Managers { public class ZoneManager { public static ZoneManager Instance = new(); public void AddCustomClutter(Entities.CustomClutter clutter) => Console.WriteLine(clutter); } }
public class Heightmap { public enum Biome { Ocean = 256 } }
