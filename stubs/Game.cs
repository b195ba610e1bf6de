// Stand-in for the engine, plugin loader and game, which runs the plugin.
global using System.Numerics;
using UnityEngine;

new ServerSyncModTemplate.Plugin().Awake();
foreach (var name in args) {
    var material = new Material { shader = new Shader(name) };
    new WaterVolume(new MeshRenderer(material)).SetupMaterial();
    System.Console.WriteLine(string.Join(" ", material));
}

public record WaterVolume(MeshRenderer m_waterSurface) {
    public void SetupMaterial() { }
}

namespace UnityEngine
{
    public record Shader(string name);
    public record MeshRenderer(Material material);
    public class Material : System.Collections.Generic.Dictionary<string, object> {
        public Shader shader;
        /// <summary>
        /// Unlike Unity, which asks the shader, this stub is true only for names already set
        /// through SetVector.
        /// </summary>
        public bool HasProperty(string name) => ContainsKey(name);
        public void SetVector(string name, Vector4 value) => this[name] = value;
    }
    public static class SystemInfo {
        public static Rendering.GraphicsDeviceType graphicsDeviceType;
    }
    namespace Rendering
    {
        public enum GraphicsDeviceType { Vulkan, Null }
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute {
        public BepInPlugin(params string[] info) { }
    }
    public class BaseUnityPlugin { }
}
