// Engine stand-in: what the engine would render with — textures, materials and shaders, meshes, renderers, sprites,
// fonts, lights, render and quality settings, gizmos. Nothing is drawn: each keeps the values it is given (a material
// its named properties, a texture its size and pixels, a mesh its arrays) and answers them back.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7, DXT1 = 10, DXT5 = 12, RGBA4444 = 13, ETC_RGB4 = 34 }

    public enum RenderTextureFormat { ARGB32 = 0, Depth = 1, ARGBHalf = 2, RGB565 = 4, ARGB4444 = 5, Default = 7 }

    public enum FilterMode { Point, Bilinear, Trilinear }

    public enum TextureWrapMode { Repeat, Clamp }

    [Flags]
    public enum HideFlags { None = 0, HideInHierarchy = 1, HideInInspector = 2, DontSaveInEditor = 4, NotEditable = 8, DontSaveInBuild = 16, DontUnloadUnusedAsset = 32, DontSave = 52, HideAndDontSave = 61 }

    public partial class Object
    {
        public HideFlags hideFlags { get; set; }
    }

    public partial class Texture : Object
    {
        public FilterMode filterMode { get; set; } = FilterMode.Bilinear;
        public TextureWrapMode wrapMode { get; set; }
        public int anisoLevel { get; set; } = 1;
        public float mipMapBias { get; set; }
        public Vector2 texelSize { get { return new Vector2(width == 0 ? 0f : 1f / width, height == 0 ? 0f : 1f / height); } }
    }

    public partial class Texture2D : Texture
    {
        Color[] pixels;

        public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { this.format = format; }

        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public int mipmapCount { get { return 1; } }

        public static Texture2D whiteTexture { get { return Filled(Color.white); } }
        public static Texture2D blackTexture { get { return Filled(Color.black); } }

        static Texture2D Filled(Color c)
        {
            Texture2D t = new Texture2D(4, 4);
            t.SetPixels(Array.ConvertAll(new Color[16], p => c));
            return t;
        }

        Color[] Pixels { get { return pixels ?? (pixels = new Color[Math.Max(width * height, 0)]); } }

        public Color GetPixel(int x, int y)
        {
            if (width == 0 || height == 0) return Color.clear;
            x = Mathf.Clamp(x, 0, width - 1);
            y = Mathf.Clamp(y, 0, height - 1);
            return Pixels[y * width + x];
        }

        public void SetPixel(int x, int y, Color color)
        {
            if (x >= 0 && y >= 0 && x < width && y < height) Pixels[y * width + x] = color;
        }

        public Color[] GetPixels() { return (Color[])Pixels.Clone(); }

        public void SetPixels(Color[] colors)
        {
            if (colors.Length != width * height) throw new ArgumentException("Array size must be at least width*height");
            pixels = (Color[])colors.Clone();
        }

        public Color32[] GetPixels32() { return Array.ConvertAll(Pixels, c => (Color32)c); }

        public void SetPixels32(Color32[] colors) { SetPixels(Array.ConvertAll(colors, c => (Color)c)); }

        public void Apply() { }

        public void Apply(bool updateMipmaps) { }

        public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

        public bool Resize(int width, int height)
        {
            this.width = width;
            this.height = height;
            pixels = null;
            return true;
        }

        /// <summary>Reads the size from a PNG header (a JPEG or anything else keeps the size); the pixels stay blank.</summary>
        public bool LoadImage(byte[] data)
        {
            if (data == null || data.Length < 8) return false;
            if (data.Length >= 24 && data[0] == 0x89 && data[1] == 'P' && data[2] == 'N' && data[3] == 'G')
                Resize(data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19], data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23]);
            return true;
        }

        /// <summary>Nothing is read back from a screen that draws nothing.</summary>
        public void ReadPixels(Rect source, int destX, int destY) { }

        public void ReadPixels(Rect source, int destX, int destY, bool recalculateMipMaps) { }
    }

    public partial class RenderTexture : Texture
    {
        static readonly List<RenderTexture> temporary = new List<RenderTexture>();
        bool created;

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

        public bool Create() { return created = true; }
        public bool IsCreated() { return created; }
        public void Release() { created = false; }
        public void DiscardContents() { }

        public static RenderTexture GetTemporary(int width, int height, int depthBuffer = 0, RenderTextureFormat format = RenderTextureFormat.Default)
        {
            RenderTexture t = new RenderTexture(width, height, depthBuffer, format);
            temporary.Add(t);
            return t;
        }

        public static void ReleaseTemporary(RenderTexture temp) { temporary.Remove(temp); }
    }

    public partial class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
        static readonly Dictionary<string, int> ids = new Dictionary<string, int>();
        internal static readonly Dictionary<int, object> globals = new Dictionary<int, object>();

        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        public int maximumLOD { get; set; } = int.MaxValue;
        public bool isSupported { get { return true; } }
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

        public static void SetGlobalFloat(string name, float value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalColor(string name, Color value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalVector(string name, Vector4 value) { globals[PropertyToID(name)] = value; }
        public static void SetGlobalTexture(string name, Texture value) { globals[PropertyToID(name)] = value; }
    }

    public partial class Material : Object
    {
        readonly Dictionary<int, object> properties = new Dictionary<int, object>();
        readonly HashSet<string> keywords = new HashSet<string>();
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
        public Vector2 mainTextureOffset { get { return GetTextureOffset("_MainTex"); } set { SetTextureOffset("_MainTex", value); } }
        public Vector2 mainTextureScale { get { return GetTextureScale("_MainTex"); } set { SetTextureScale("_MainTex", value); } }
        public string[] shaderKeywords { get { return new List<string>(keywords).ToArray(); } set { keywords.Clear(); keywords.UnionWith(value); } }

        T Get<T>(int id, T fallback) { return properties.TryGetValue(id, out object v) && v is T t ? t : fallback; }

        public bool HasProperty(string name) { return properties.ContainsKey(Shader.PropertyToID(name)); }
        public bool HasProperty(int nameID) { return properties.ContainsKey(nameID); }

        public void SetColor(string name, Color value) { properties[Shader.PropertyToID(name)] = value; }
        public void SetColor(int nameID, Color value) { properties[nameID] = value; }
        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int nameID) { return Get(nameID, Color.white); }

        public void SetFloat(string name, float value) { properties[Shader.PropertyToID(name)] = value; }
        public void SetFloat(int nameID, float value) { properties[nameID] = value; }
        public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }
        public float GetFloat(int nameID) { return Get(nameID, 0f); }

        public void SetInt(string name, int value) { SetFloat(name, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }

        public void SetVector(string name, Vector4 value) { properties[Shader.PropertyToID(name)] = value; }
        public void SetVector(int nameID, Vector4 value) { properties[nameID] = value; }
        public Vector4 GetVector(string name) { return Get(Shader.PropertyToID(name), Vector4.zero); }

        public void SetTexture(string name, Texture value) { properties[Shader.PropertyToID(name)] = value; }
        public void SetTexture(int nameID, Texture value) { properties[nameID] = value; }
        public Texture GetTexture(string name) { return Get<Texture>(Shader.PropertyToID(name), null); }
        public Texture GetTexture(int nameID) { return Get<Texture>(nameID, null); }

        public void SetTextureOffset(string name, Vector2 value) { properties[Shader.PropertyToID(name + "_ST.offset")] = value; }
        public Vector2 GetTextureOffset(string name) { return Get(Shader.PropertyToID(name + "_ST.offset"), Vector2.zero); }
        public void SetTextureScale(string name, Vector2 value) { properties[Shader.PropertyToID(name + "_ST.scale")] = value; }
        public Vector2 GetTextureScale(string name) { return Get(Shader.PropertyToID(name + "_ST.scale"), Vector2.one); }

        public void EnableKeyword(string keyword) { keywords.Add(keyword); }
        public void DisableKeyword(string keyword) { keywords.Remove(keyword); }
        public bool IsKeywordEnabled(string keyword) { return keywords.Contains(keyword); }

        public void CopyPropertiesFromMaterial(Material mat)
        {
            properties.Clear();
            foreach (KeyValuePair<int, object> p in mat.properties) properties[p.Key] = p.Value;
            keywords.Clear();
            keywords.UnionWith(mat.keywords);
            renderQueueValue = mat.renderQueueValue;
        }
    }

    public partial class Mesh : Object
    {
        List<int[]> submeshes = new List<int[]> { new int[0] };

        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector4[] tangents { get; set; } = new Vector4[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Vector2[] uv2 { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public Color32[] colors32 { get { return Array.ConvertAll(colors, c => (Color32)c); } set { colors = Array.ConvertAll(value, c => (Color)c); } }
        public Bounds bounds { get; set; }
        public int vertexCount { get { return vertices.Length; } }

        public int[] triangles
        {
            get
            {
                List<int> all = new List<int>();
                foreach (int[] s in submeshes) all.AddRange(s);
                return all.ToArray();
            }
            set { submeshes = new List<int[]> { value ?? new int[0] }; }
        }

        public int subMeshCount
        {
            get { return submeshes.Count; }
            set
            {
                while (submeshes.Count < value) submeshes.Add(new int[0]);
                if (value >= 1 && submeshes.Count > value) submeshes.RemoveRange(value, submeshes.Count - value);
            }
        }

        public int[] GetTriangles(int submesh) { return (int[])submeshes[submesh].Clone(); }

        public void SetTriangles(int[] triangles, int submesh) { submeshes[submesh] = (int[])triangles.Clone(); }

        public void Clear() { Clear(true); }

        public void Clear(bool keepVertexLayout)
        {
            vertices = normals = new Vector3[0];
            tangents = new Vector4[0];
            uv = uv2 = new Vector2[0];
            colors = new Color[0];
            submeshes = new List<int[]> { new int[0] };
            bounds = new Bounds();
        }

        public void RecalculateBounds()
        {
            if (vertices.Length == 0) { bounds = new Bounds(); return; }
            Bounds b = new Bounds(vertices[0], Vector3.zero);
            foreach (Vector3 v in vertices) b.Encapsulate(v);
            bounds = b;
        }

        public void RecalculateNormals() { normals = Array.ConvertAll(vertices, v => Vector3.up); }

        public void MarkDynamic() { }

        /// <summary>Appends the meshes' vertices (through each transform) and triangles into this one, as one submesh or one each.</summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes = true, bool useMatrices = true)
        {
            List<Vector3> verts = new List<Vector3>();
            List<Vector2> uvs = new List<Vector2>();
            List<int[]> subs = new List<int[]>();
            List<int> merged = new List<int>();
            foreach (CombineInstance ci in combine)
            {
                if (ci.mesh == null) continue;
                int offset = verts.Count;
                foreach (Vector3 v in ci.mesh.vertices) verts.Add(useMatrices ? ci.transform.MultiplyPoint3x4(v) : v);
                Vector2[] meshUv = ci.mesh.uv;
                for (int i = 0; i < ci.mesh.vertices.Length; i++) uvs.Add(i < meshUv.Length ? meshUv[i] : Vector2.zero);
                int[] tris = Array.ConvertAll(ci.mesh.GetTriangles(Math.Min(ci.subMeshIndex, ci.mesh.subMeshCount - 1)), t => t + offset);
                if (mergeSubMeshes) merged.AddRange(tris);
                else subs.Add(tris);
            }
            vertices = verts.ToArray();
            uv = uvs.ToArray();
            submeshes = mergeSubMeshes ? new List<int[]> { merged.ToArray() } : subs;
            if (submeshes.Count == 0) submeshes.Add(new int[0]);
            RecalculateBounds();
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
            get { return meshValue ?? (meshValue = new Mesh()); }
            set { meshValue = value; }
        }
    }

    public enum ShadowCastingMode { Off, On, TwoSided, ShadowsOnly }

    public partial class Renderer : Component
    {
        Material[] sharedMaterialsValue = new Material[0];
        bool instanced;

        public bool enabled { get; set; } = true;
        public int sortingOrder { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingLayerID { get; set; }
        public bool castShadows { get; set; } = true;
        public bool receiveShadows { get; set; } = true;
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;
        public int lightmapIndex { get; set; } = -1;
        public bool useLightProbes { get; set; }
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }

        /// <summary>Around the object's position, the size of its scale (there is no mesh to measure).</summary>
        public Bounds bounds { get { return new Bounds(transform.position, transform.lossyScale); } }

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

    public partial class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public Transform rootBone { get; set; }
        public bool updateWhenOffscreen { get; set; }
        public Bounds localBounds { get; set; }
    }

    public partial class TrailRenderer : Renderer
    {
        public float time { get; set; } = 5f;
        public float startWidth { get; set; } = 1f;
        public float endWidth { get; set; } = 1f;
        public bool autodestruct { get; set; }
        public bool emitting { get; set; } = true;

        public void Clear() { }
    }

    public partial class LineRenderer : Renderer
    {
        Vector3[] positions = new Vector3[0];

        public bool useWorldSpace { get; set; } = true;
        public int positionCount { get { return positions.Length; } set { Array.Resize(ref positions, value); } }

        public void SetVertexCount(int count) { positionCount = count; }
        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
        public Vector3 GetPosition(int index) { return positions[index]; }
        public void SetWidth(float start, float end) { }
        public void SetColors(Color start, Color end) { }
    }

    public partial class Sprite : Object
    {
        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; } = 100f;
        public Bounds bounds { get { return new Bounds(Vector3.zero, new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0f)); } }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit = 100f)
        {
            return new Sprite { texture = texture, rect = rect, pivot = pivot, pixelsPerUnit = pixelsPerUnit, name = texture != null ? texture.name : "" };
        }
    }

    public partial class SpriteRenderer : Renderer
    {
        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
        public bool flipX { get; set; }
        public bool flipY { get; set; }
    }

    public enum FontStyle { Normal, Bold, Italic, BoldAndItalic }

    public partial struct CharacterInfo
    {
        public int index;
        public int size;
        public FontStyle style;
        public Rect uv;
        public Rect vert;
        public float width;
        public bool flipped;

        public int advance { get { return (int)Math.Round(width); } set { width = value; } }
        public int glyphWidth { get { return (int)vert.width; } }
        public int glyphHeight { get { return (int)Math.Abs(vert.height); } }
    }

    /// <summary>A dynamic font without glyphs to rasterise: each character answers a box half as wide as the size
    /// (a full size for CJK and other wide characters), so text still has a measurable extent.</summary>
    public partial class Font : Object
    {
        public Font() { }

        public Font(string name) { this.name = name; }

        public static event Action<Font> textureRebuilt;

        public Material material { get; set; }
        public string[] fontNames { get; set; } = new string[0];
        public bool dynamic { get { return true; } }
        public int fontSize { get; set; } = 16;
        public int ascent { get { return fontSize; } }
        public int lineHeight { get { return fontSize; } }
        public CharacterInfo[] characterInfo { get; set; } = new CharacterInfo[0];

        public bool HasCharacter(char c) { return true; }

        public void RequestCharactersInTexture(string characters) { }

        public void RequestCharactersInTexture(string characters, int size) { }

        public void RequestCharactersInTexture(string characters, int size, FontStyle style) { }

        public bool GetCharacterInfo(char ch, out CharacterInfo info) { return GetCharacterInfo(ch, out info, fontSize, FontStyle.Normal); }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size) { return GetCharacterInfo(ch, out info, size, FontStyle.Normal); }

        public bool GetCharacterInfo(char ch, out CharacterInfo info, int size, FontStyle style)
        {
            if (size <= 0) size = fontSize;
            float w = ch < 0x1100 ? size * 0.5f : size;
            info = new CharacterInfo { index = ch, size = size, style = style, width = w, vert = new Rect(0f, 0f, w, -size), uv = new Rect(0f, 0f, 0f, 0f) };
            return true;
        }

        internal static void RaiseTextureRebuilt(Font font) { textureRebuilt?.Invoke(font); }
    }

    public enum LightType { Spot, Directional, Point, Area }

    public enum LightShadows { None, Hard, Soft }

    public partial class Light : Behaviour
    {
        public LightType type { get; set; } = LightType.Point;
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
        public float range { get; set; } = 10f;
        public float spotAngle { get; set; } = 30f;
        public LightShadows shadows { get; set; }
        public int cullingMask { get; set; } = -1;
    }

    public enum FogMode { Linear = 1, Exponential, ExponentialSquared }

    public static partial class RenderSettings
    {
        public static bool fog { get; set; }
        public static Color fogColor { get; set; } = Color.gray;
        public static FogMode fogMode { get; set; } = FogMode.ExponentialSquared;
        public static float fogDensity { get; set; } = 0.01f;
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
        public static Color ambientLight { get; set; } = new Color(0.2f, 0.2f, 0.2f, 1f);
        public static Material skybox { get; set; }
    }

    public static partial class QualitySettings
    {
        static int level = 2;

        public static string[] names { get { return new[] { "Fastest", "Fast", "Simple", "Good", "Beautiful", "Fantastic" }; } }
        public static int vSyncCount { get; set; } = 1;
        public static int pixelLightCount { get; set; } = 1;
        public static int antiAliasing { get; set; }
        public static float shadowDistance { get; set; } = 40f;
        public static int masterTextureLimit { get; set; }

        public static int GetQualityLevel() { return level; }

        public static void SetQualityLevel(int index) { SetQualityLevel(index, true); }

        public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = Mathf.Clamp(index, 0, names.Length - 1); }
    }

    /// <summary>Editor drawing aids: nothing is drawn.</summary>
    public static partial class Gizmos
    {
        public static Color color { get; set; } = Color.white;
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;

        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawRay(Vector3 from, Vector3 direction) { }
        public static void DrawRay(Ray r) { }
        public static void DrawSphere(Vector3 center, float radius) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
        public static void DrawCube(Vector3 center, Vector3 size) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawIcon(Vector3 center, string name) { }
    }
}
