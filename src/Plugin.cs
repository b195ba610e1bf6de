/*
 * Registers a BepInEx plugin whose Awake applies every Harmony patch in this assembly.
 */
using BepInEx;
using HarmonyLib;

namespace ServerSyncModTemplate
{
    [BepInPlugin("watercolorseam", "WaterColorSeam", "1.0")]
    public class Plugin : BaseUnityPlugin {
        public void Awake() => new Harmony("watercolorseam").PatchAll();
    }
}
