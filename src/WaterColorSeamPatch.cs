/*
 * Harmony postfix on WaterVolume.SetupMaterial that gives the "Custom/Water" surface material a
 * default "_MainTex_ST" when the shader declares no "_MainTex".
 */
using HarmonyLib;
using UnityEngine;

namespace ServerSyncModTemplate
{
    [HarmonyPatch(typeof(WaterVolume), "SetupMaterial")]
    internal static class WaterColorSeamPatch {
        private static void Postfix(WaterVolume __instance) {
            // A Null graphics device type means nothing is rendered, so headless runs skip all
            // material work.
            if (SystemInfo.graphicsDeviceType == UnityEngine.Rendering.GraphicsDeviceType.Null || __instance.m_waterSurface == null) {
                return;
            }
            var mat = __instance.m_waterSurface.material;
            if (mat == null || mat.shader == null || mat.shader.name != "Custom/Water") {
                return;
            }

            // Shaders that declare "_MainTex" are left untouched.
            if (mat.HasProperty("_MainTex")) {
                return;
            }
            // Unity's _ST layout is tiling in xy and offset in zw, so this sets scale 1,1 and
            // offset 0,0.
            mat.SetVector("_MainTex_ST", new Vector4(1f, 1f, 0f, 0f));
        }
    }
}
