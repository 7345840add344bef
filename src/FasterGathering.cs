/*
 * Scales the damage each HitableResource.Hit call receives by a configurable multiplier, through a
 * Harmony prefix installed on wake.
 */
using BepInEx;
using BepInEx.Configuration;
using HarmonyLib;
using UnityEngine;

namespace FasterGathering
{
    [BepInPlugin(pluginGuid, pluginName, pluginVersion)]
    public class FasterGathering : BaseUnityPlugin
    {
        public const string pluginGuid = "example.fastergathering";
        public const string pluginName = "Faster Gathering";
        public const string pluginVersion = "1.0";

        private static ConfigEntry<double> damageMult;

        public void Awake()
        {
            Logger.LogInfo("Loading Faster Gathering");
            // Bound before patching, so the prefix never reads an unset entry; the default of 2.0
            // doubles each hit.
            damageMult = Config.Bind("General", "DamageMultiplier", 2.0,
                "Damage multiplier applied to resource nodes");
            Harmony harmony = new Harmony(pluginGuid);
            harmony.Patch(AccessTools.Method(typeof(HitableResource), "Hit"),
                prefix: new HarmonyMethod(AccessTools.Method(typeof(FasterGathering),
                    nameof(OnResourceHit))));
        }

        /// <summary>
        /// The ref parameter binds to Hit's argument named damage; returning true lets Hit run with
        /// the scaled value, e.g. 3 × 1.7 = 5.1, which rounds to 5.
        /// </summary>
        public static bool OnResourceHit(ref int damage)
        {
            damage = Mathf.RoundToInt(damage * (float)damageMult.Value);
            return true;
        }
    }
}
