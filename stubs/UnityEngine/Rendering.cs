// Engine stand-in: what the engine would render with — textures, materials and shaders, meshes, renderers, fonts,
// lights, render and quality settings, gizmos. Nothing is drawn: each keeps the values it is given (a material
// its named properties, a texture its size and pixels, a mesh its arrays) and answers them back.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, RGB565 = 4, ARGB4444 = 5, Default = 7 }

    public partial class Texture : Object
    {
        public int anisoLevel { get; set; } = 1;
    }

    public partial class Texture2D : Texture
    {
        /// <summary>
        /// The mipmap argument is ignored here, whereas Unity gives the texture a mip chain when it
        /// is true.
        /// </summary>
        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { this.format = format; }

        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;

        public void Apply() { }

        /// <summary>Nothing is read back from a screen that draws nothing.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }
    }

    public partial class RenderTexture : Texture
    {
        public RenderTexture(int width, int height, int depth) : this(width, height, depth, RenderTextureFormat.Default) { }

        public RenderTexture(int width, int height, int depth, RenderTextureFormat format)
        {
            this.width = width;
            this.height = height;
            this.depth = depth;
            this.format = format;
        }

        public static RenderTexture active { get; set; }

        public int depth { get; set; }
        public RenderTextureFormat format { get; set; }
        public int antiAliasing { get; set; } = 1;
        public bool useMipMap { get; set; }

    }

    public partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        public int renderQueue { get; internal set; } = 2000;

        /// <summary>Every shader name is found (there are no shader files): one Shader object per name.</summary>
        public static Shader Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            if (!shaders.TryGetValue(name, out Shader s) || s == null)
                shaders[name] = s = new Shader { name = name, renderQueue = name.IndexOf("Transparent", StringComparison.OrdinalIgnoreCase) >= 0 ? 3000 : 2000 };
            return s;
        }

        public static int PropertyToID(string name)
        {
            if (!ids.TryGetValue(name, out int id)) ids[name] = id = ids.Count + 1;
            return id;
        }

    }

    public partial class Material : Object
    {
        readonly Dictionary<int, object> properties = new Dictionary<int, object>();
        int? renderQueueValue;

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            CopyPropertiesFromMaterial(source);
        }

        public Shader shader { get; set; }

        public int renderQueue
        {
            get { return renderQueueValue ?? (shader != null ? shader.renderQueue : 2000); }
            set { renderQueueValue = value < 0 ? (int?)null : value; }
        }

        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Texture mainTexture { get { return GetTexture("_MainTex"); } set { SetTexture("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }

        T Get<T>(int id, T fallback) { return properties.TryGetValue(id, out object v) && v is T t ? t : fallback; }

        /// <summary>
        /// This is true only for properties set on this material, whereas Unity's HasProperty
        /// answers whether the shader declares the property.
        /// </summary>
        public bool HasProperty(string name) { return properties.ContainsKey(Shader.PropertyToID(name)); }

        public void SetColor(string name, Color value) { properties[Shader.PropertyToID(name)] = value; }
        public void SetColor(int nameID, Color value) { properties[nameID] = value; }
        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int nameID) { return Get(nameID, Color.white); }

        public void SetFloat(string name, float value) { properties[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int nameID, float value) { properties[nameID] = value; }
        public float GetFloat(string name) { return Get(Shader.PropertyToID(name), 0f); }

        public void SetInt(string name, int value) { SetFloat(name, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }

        public void SetVector(string name, Vector4 value) { properties[Shader.PropertyToID(name)] = value; }

        public void SetTexture(string name, Texture value) { properties[Shader.PropertyToID(name)] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(Shader.PropertyToID(name), null); }

        public void SetTextureScale(string name, Vector2 value) { properties[Shader.PropertyToID(name + "_ST.scale")] = value; }
        public Vector2 GetTextureScale(string name) { return Get(Shader.PropertyToID(name + "_ST.scale"), Vector2.one); }
        public void SetTextureOffset(string name, Vector2 value) { properties[Shader.PropertyToID(name + "_ST.offset")] = value; }
        public Vector2 GetTextureOffset(string name) { return Get(Shader.PropertyToID(name + "_ST.offset"), Vector2.zero); }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            properties.Clear();
            foreach (KeyValuePair<int, object> p in mat.properties) properties[p.Key] = p.Value;
            renderQueueValue = mat.renderQueueValue;
        }
    }

    /// <summary>Meshes carry no vertices here: combining keeps only which meshes went in.</summary>
    public partial class Mesh : Object
    {
        internal readonly List<Mesh> combined = new List<Mesh>();

        public void CombineMeshes(CombineInstance[] combine)
        {
            combined.Clear();
            foreach (CombineInstance ci in combine)
                if (ci.mesh != null) combined.Add(ci.mesh);
        }
    }

    public partial struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public partial class MeshFilter : Component
    {
        Mesh meshValue;

        public Mesh sharedMesh { get { return meshValue; } set { meshValue = value; } }

        public Mesh mesh
        {
            // This returns the shared mesh itself, making a new empty one only when there is none,
            // whereas Unity hands back the filter's own copy of the shared mesh on first access.
            get { return meshValue ?? (meshValue = new Mesh()); }
            set { meshValue = value; }
        }
    }

    public partial class Renderer : Component
    {
        Material[] sharedMaterialsValue = new Material[0];
        bool instanced;

        public bool enabled { get; set; } = true;

        public Material sharedMaterial
        {
            get { return sharedMaterialsValue.Length > 0 ? sharedMaterialsValue[0] : null; }
            set { sharedMaterials = new[] { value }; }
        }

        public Material[] sharedMaterials
        {
            get { return (Material[])sharedMaterialsValue.Clone(); }
            set { sharedMaterialsValue = value == null ? new Material[0] : (Material[])value.Clone(); instanced = false; }
        }

        /// <summary>As Unity: the first read makes the renderer's own copies of its shared materials.</summary>
        public Material[] materials
        {
            get
            {
                if (!instanced)
                {
                    for (int i = 0; i < sharedMaterialsValue.Length; i++)
                        if (sharedMaterialsValue[i] != null)
                            sharedMaterialsValue[i] = new Material(sharedMaterialsValue[i]) { name = sharedMaterialsValue[i].name + " (Instance)" };
                    instanced = true;
                }
                return (Material[])sharedMaterialsValue.Clone();
            }
            set { sharedMaterials = value; instanced = true; }
        }

        public Material material
        {
            get { Material[] m = materials; return m.Length > 0 ? m[0] : null; }
            set { materials = new[] { value }; }
        }
    }

    public partial class MeshRenderer : Renderer { }

    public partial class SkinnedMeshRenderer : Renderer { }

    public partial class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
    }

    public partial class SpriteRenderer : Renderer { }

    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public partial struct CharacterInfo
    {
        public int index;
        public int size;
        public float width;
    }

    /// <summary>A dynamic font without glyphs to rasterise: each character answers a box half as wide as the size
    /// (a full size for CJK and other wide characters); its material shows a blank font texture.</summary>
    public partial class Font : Object
    {
        Material materialValue;

        public Font() { }

        public Font(string name) { this.name = name; }

        public int fontSize { get; set; } = 16;

        public Material material
        {
            get { return materialValue ?? (materialValue = new Material(Shader.Find("GUI/Text Shader")) { mainTexture = new Texture2D(256, 256) }); }
            set { materialValue = value; }
        }

        public void RequestCharactersInTexture(string characters) { }

        /// <summary>
        /// This always returns true, whereas Unity returns false for a character not yet requested
        /// into the font texture.
        /// </summary>
        public bool GetCharacterInfo(char ch, out CharacterInfo info)
        {
            info = new CharacterInfo { index = ch, size = fontSize, width = ch < 0x1100 ? fontSize * 0.5f : fontSize };
            return true;
        }
    }

    /// <summary>Kept as a component; it lights nothing.</summary>
    public partial class Light : Behaviour { }

    public static partial class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static Material skybox { get; set; }
    }

    public static partial class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
        public static int pixelLightCount { get; set; } = 1;
    }

    /// <summary>Editor drawing aids: nothing is drawn.</summary>
    public static partial class Gizmos
    {
        public static Color color { get; set; } = Color.white;

        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawSphere(Vector3 center, float radius) { }
    }
}
