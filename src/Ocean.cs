/*
 * Loads an asset bundle embedded in this assembly at startup and registers every asset name it
 * contains as ocean-biome clutter through Jotunn's ZoneManager.
 */
using System;
using System.Reflection;
using BepInEx;
using BepInEx.Logging;
using UnityEngine;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;

namespace ClutterOcean
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    [BepInDependency(Jotunn.Main.ModGuid)]
    [NetworkCompatibility(CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness.Minor)]
    internal partial class Ocean : BaseUnityPlugin
    {
        public const string PluginGUID = "MyName.ClutterOcean";
        public const string PluginName = "ClutterOcean";
        public const string PluginVersion = "1.0.3";
        internal static ManualLogSource Log;
        public AssetBundle MyAssets;

        private void Awake()
        {
            Log = Logger;
            // Must run before AddClutter, which reads MyAssets.
            LoadBundle();
            AddClutter();
        }

        private void LoadBundle()
        {
            try
            {
                MyAssets = AssetUtils.LoadAssetBundleFromResources("instanced_rtd", Assembly.GetExecutingAssembly());
            }
            catch (Exception e)
            {
                // The exception is swallowed so startup continues with MyAssets left null.
                Logger.LogWarning($"Exception caught while loading bundle: {e}");
            }
        }

        private void AddClutter()
        {
            // A null MyAssets gives an empty collection, so a failed load adds no clutter instead
            // of throwing.
            foreach (var name in MyAssets?.GetAllAssetNames() ?? [])
            {
                ZoneManager.Instance.AddCustomClutter(new CustomClutter(MyAssets, name, false, new ClutterConfig { Biome = Heightmap.Biome.Ocean }));
            }
        }
    }
}
