// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Material, Shader and their properties: kept by name (through Shader.PropertyToID ids); no shader runs.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;

namespace UnityEngine
{
    public partial class Material : Object
    {
        readonly Dictionary<int, object> m_Properties = new Dictionary<int, object>();
        readonly HashSet<string> m_Keywords = new HashSet<string>();
        readonly Dictionary<string, string> m_Tags = new Dictionary<string, string>();
        readonly HashSet<string> m_DisabledPasses = new HashSet<string>();
        int m_RenderQueue = -1;

        public Material(Shader shader)
        {
            this.shader = shader;
            name = shader != null ? shader.name : string.Empty;
        }

        /// <summary>A copy of the source's shader, properties, keywords and tags.</summary>
        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            CopyPropertiesFromMaterial(source);
            m_RenderQueue = source.m_RenderQueue;
        }

        /// <summary>Instantiating a material copies it.</summary>
        internal override Object CloneInternal(Transform parent, bool worldPositionStays)
        {
            var copy = new Material(this);
            copy.name = name + "(Clone)";
            return copy;
        }

        public Shader shader { get; set; }
        public bool doubleSidedGI { get; set; }
        public bool enableInstancing { get; set; }
        public MaterialGlobalIlluminationFlags globalIlluminationFlags { get; set; } = MaterialGlobalIlluminationFlags.EmissiveIsBlack;

        /// <summary>The queue set on the material, or its shader's when none was set (-1).</summary>
        public int renderQueue
        {
            get { return m_RenderQueue >= 0 ? m_RenderQueue : (shader != null ? shader.renderQueue : 2000); }
            set { m_RenderQueue = value; }
        }

        public Color color
        {
            get { return GetColor("_Color"); }
            set { SetColor("_Color", value); }
        }

        public Texture mainTexture
        {
            get { return GetTexture("_MainTex"); }
            set { SetTexture("_MainTex", value); }
        }

        public Vector2 mainTextureOffset
        {
            get { return GetTextureOffset("_MainTex"); }
            set { SetTextureOffset("_MainTex", value); }
        }

        public Vector2 mainTextureScale
        {
            get { return GetTextureScale("_MainTex"); }
            set { SetTextureScale("_MainTex", value); }
        }

        /// <summary>No shader is compiled here: a material has no passes.</summary>
        public int passCount
        {
            get { return 0; }
        }

        public int FindPass(string passName)
        {
            return -1;
        }

        public string GetPassName(int pass)
        {
            return string.Empty;
        }

        /// <summary>There is no renderer to activate a pass for.</summary>
        public bool SetPass(int pass)
        {
            return false;
        }

        public void SetShaderPassEnabled(string passName, bool enabled)
        {
            if (enabled)
            {
                m_DisabledPasses.Remove(passName);
            }
            else
            {
                m_DisabledPasses.Add(passName);
            }
        }

        public bool GetShaderPassEnabled(string passName)
        {
            return !m_DisabledPasses.Contains(passName);
        }

        public void SetOverrideTag(string tag, string val)
        {
            if (string.IsNullOrEmpty(val))
            {
                m_Tags.Remove(tag);
            }
            else
            {
                m_Tags[tag] = val;
            }
        }

        public string GetTag(string tag, bool searchFallbacks)
        {
            return GetTag(tag, searchFallbacks, string.Empty);
        }

        public string GetTag(string tag, bool searchFallbacks, string defaultValue)
        {
            // The searchFallbacks argument is ignored and only tags set through SetOverrideTag are
            // found, unlike Unity, which also reads the tags declared by the shader's subshader
            // and, when asked, its fallbacks.
            string val;
            return m_Tags.TryGetValue(tag, out val) ? val : defaultValue;
        }

        public string[] shaderKeywords
        {
            get
            {
                var all = new string[m_Keywords.Count];
                m_Keywords.CopyTo(all);
                return all;
            }
            set
            {
                m_Keywords.Clear();
                if (value != null)
                {
                    m_Keywords.UnionWith(value);
                }
            }
        }

        public void EnableKeyword(string keyword)
        {
            m_Keywords.Add(keyword);
        }

        public void DisableKeyword(string keyword)
        {
            m_Keywords.Remove(keyword);
        }

        public bool IsKeywordEnabled(string keyword)
        {
            return m_Keywords.Contains(keyword);
        }

        /// <summary>Whether a value was set for the property (there is no shader to declare it).</summary>
        public bool HasProperty(string propertyName)
        {
            return HasProperty(Shader.PropertyToID(propertyName));
        }

        public bool HasProperty(int nameID)
        {
            return m_Properties.ContainsKey(nameID);
        }

        /// <summary>Takes the other material's properties, keywords and tags.</summary>
        public void CopyPropertiesFromMaterial(Material mat)
        {
            m_Properties.Clear();
            foreach (var p in mat.m_Properties)
            {
                m_Properties[p.Key] = p.Value is Array ? ((Array)p.Value).Clone() : p.Value;
            }
            shaderKeywords = mat.shaderKeywords;
            m_Tags.Clear();
            foreach (var t in mat.m_Tags)
            {
                m_Tags[t.Key] = t.Value;
            }
        }

        /// <summary>Sets every color and float property to its value interpolated from start to end.</summary>
        public void Lerp(Material start, Material end, float t)
        {
            t = Mathf.Clamp01(t);
            foreach (var p in start.m_Properties)
            {
                object other;
                if (!end.m_Properties.TryGetValue(p.Key, out other))
                {
                    continue;
                }
                if (p.Value is Color && other is Color)
                {
                    m_Properties[p.Key] = Color.Lerp((Color)p.Value, (Color)other, t);
                }
                else if (p.Value is float && other is float)
                {
                    m_Properties[p.Key] = Mathf.Lerp((float)p.Value, (float)other, t);
                }
            }
        }

        T Get<T>(int nameID)
        {
            object value;
            return m_Properties.TryGetValue(nameID, out value) && value is T ? (T)value : default(T);
        }

        T[] GetArray<T>(int nameID)
        {
            var value = Get<T[]>(nameID);
            return value != null ? (T[])value.Clone() : null;
        }

        void SetArray<T>(int nameID, T[] values)
        {
            if (values == null || values.Length == 0)
            {
                throw new ArgumentException("Zero-sized array is not allowed.");
            }
            m_Properties[nameID] = values.Clone();
        }

        public void SetFloat(string name, float value) { SetFloat(Shader.PropertyToID(name), value); }
        public void SetFloat(int nameID, float value) { m_Properties[nameID] = value; }
        public float GetFloat(string name) { return GetFloat(Shader.PropertyToID(name)); }
        public float GetFloat(int nameID) { return Get<float>(nameID); }

        /// <summary>Integers are kept as floats, as the engine keeps them.</summary>
        public void SetInt(string name, int value) { SetFloat(name, value); }
        public void SetInt(int nameID, int value) { SetFloat(nameID, value); }
        public int GetInt(string name) { return (int)GetFloat(name); }
        public int GetInt(int nameID) { return (int)GetFloat(nameID); }

        public void SetColor(string name, Color value) { SetColor(Shader.PropertyToID(name), value); }
        public void SetColor(int nameID, Color value) { m_Properties[nameID] = value; }
        public Color GetColor(string name) { return GetColor(Shader.PropertyToID(name)); }
        public Color GetColor(int nameID) { return Get<Color>(nameID); }

        public void SetVector(string name, Vector4 value) { SetVector(Shader.PropertyToID(name), value); }
        public void SetVector(int nameID, Vector4 value) { m_Properties[nameID] = value; }
        public Vector4 GetVector(string name) { return GetVector(Shader.PropertyToID(name)); }
        public Vector4 GetVector(int nameID) { return Get<Vector4>(nameID); }

        public void SetMatrix(string name, Matrix4x4 value) { SetMatrix(Shader.PropertyToID(name), value); }
        public void SetMatrix(int nameID, Matrix4x4 value) { m_Properties[nameID] = value; }
        public Matrix4x4 GetMatrix(string name) { return GetMatrix(Shader.PropertyToID(name)); }
        public Matrix4x4 GetMatrix(int nameID) { return Get<Matrix4x4>(nameID); }

        public void SetTexture(string name, Texture value) { SetTexture(Shader.PropertyToID(name), value); }
        public void SetTexture(int nameID, Texture value) { m_Properties[nameID] = value; }
        public Texture GetTexture(string name) { return GetTexture(Shader.PropertyToID(name)); }
        public Texture GetTexture(int nameID) { return Get<Texture>(nameID); }

        public void SetBuffer(string name, ComputeBuffer value) { SetBuffer(Shader.PropertyToID(name), value); }
        public void SetBuffer(int nameID, ComputeBuffer value) { m_Properties[nameID] = value; }

        /// <summary>A texture's offset and scale are kept as "name_ST" (scale in x, y; offset in z, w), scale (1, 1) until set.</summary>
        Vector4 TextureST(string name)
        {
            object value;
            return m_Properties.TryGetValue(Shader.PropertyToID(name + "_ST"), out value) ? (Vector4)value : new Vector4(1f, 1f, 0f, 0f);
        }

        public void SetTextureOffset(string name, Vector2 value)
        {
            Vector4 st = TextureST(name);
            m_Properties[Shader.PropertyToID(name + "_ST")] = new Vector4(st.x, st.y, value.x, value.y);
        }

        public void SetTextureOffset(int nameID, Vector2 value)
        {
            SetTextureOffset(Shader.IDToProperty(nameID), value);
        }

        public Vector2 GetTextureOffset(string name)
        {
            Vector4 st = TextureST(name);
            return new Vector2(st.z, st.w);
        }

        public void SetTextureScale(string name, Vector2 value)
        {
            Vector4 st = TextureST(name);
            m_Properties[Shader.PropertyToID(name + "_ST")] = new Vector4(value.x, value.y, st.z, st.w);
        }

        public void SetTextureScale(int nameID, Vector2 value)
        {
            SetTextureScale(Shader.IDToProperty(nameID), value);
        }

        public Vector2 GetTextureScale(string name)
        {
            Vector4 st = TextureST(name);
            return new Vector2(st.x, st.y);
        }

        public void SetFloatArray(string name, float[] values) { SetFloatArray(Shader.PropertyToID(name), values); }
        public void SetFloatArray(int nameID, float[] values) { SetArray(nameID, values); }
        public float[] GetFloatArray(string name) { return GetFloatArray(Shader.PropertyToID(name)); }
        public float[] GetFloatArray(int nameID) { return GetArray<float>(nameID); }

        public void SetColorArray(string name, Color[] values) { SetColorArray(Shader.PropertyToID(name), values); }
        public void SetColorArray(int nameID, Color[] values) { SetArray(nameID, values); }
        public Color[] GetColorArray(string name) { return GetColorArray(Shader.PropertyToID(name)); }
        public Color[] GetColorArray(int nameID) { return GetArray<Color>(nameID); }

        public void SetVectorArray(string name, Vector4[] values) { SetVectorArray(Shader.PropertyToID(name), values); }
        public void SetVectorArray(int nameID, Vector4[] values) { SetArray(nameID, values); }
        public Vector4[] GetVectorArray(string name) { return GetVectorArray(Shader.PropertyToID(name)); }
        public Vector4[] GetVectorArray(int nameID) { return GetArray<Vector4>(nameID); }

        public void SetMatrixArray(string name, Matrix4x4[] values) { SetMatrixArray(Shader.PropertyToID(name), values); }
        public void SetMatrixArray(int nameID, Matrix4x4[] values) { SetArray(nameID, values); }
        public Matrix4x4[] GetMatrixArray(string name) { return GetMatrixArray(Shader.PropertyToID(name)); }
        public Matrix4x4[] GetMatrixArray(int nameID) { return GetArray<Matrix4x4>(nameID); }
    }

    public partial class Shader : Object
    {
        static readonly Dictionary<string, int> s_IDs = new Dictionary<string, int>();
        static readonly List<string> s_Names = new List<string>();
        static readonly Dictionary<int, object> s_Globals = new Dictionary<int, object>();
        static readonly HashSet<string> s_Keywords = new HashSet<string>();

        Shader()
        {
        }

        /// <summary>The same id for the same name, a different one for each other name.</summary>
        public static int PropertyToID(string name)
        {
            lock (s_IDs)
            {
                int id;
                if (!s_IDs.TryGetValue(name, out id))
                {
                    id = s_Names.Count;
                    s_IDs[name] = id;
                    s_Names.Add(name);
                }
                return id;
            }
        }

        internal static string IDToProperty(int nameID)
        {
            lock (s_IDs)
            {
                return nameID >= 0 && nameID < s_Names.Count ? s_Names[nameID] : "#" + nameID;
            }
        }

        /// <summary>A loaded shader of that name (a scene may list shaders among its assets), or null.</summary>
        public static Shader Find(string name)
        {
            return (Shader)AllLiveObjects().Find(o => o is Shader && o.name == name);
        }

        public static int globalMaximumLOD { get; set; } = int.MaxValue;
        public static string globalRenderPipeline { get; set; } = string.Empty;

        public int maximumLOD { get; set; } = int.MaxValue;

        /// <summary>No graphics device runs shaders.</summary>
        public bool isSupported
        {
            get { return false; }
        }

        public int renderQueue
        {
            // Always 2000 in this stub, whatever the shader, unlike Unity, which returns the queue
            // declared in the shader's tags; a material without its own queue therefore also
            // reports 2000.
            get { return 2000; }
        }

        public static void WarmupAllShaders()
        {
        }

        public static void EnableKeyword(string keyword) { s_Keywords.Add(keyword); }
        public static void DisableKeyword(string keyword) { s_Keywords.Remove(keyword); }
        public static bool IsKeywordEnabled(string keyword) { return s_Keywords.Contains(keyword); }

        static T Global<T>(int nameID)
        {
            object value;
            return s_Globals.TryGetValue(nameID, out value) && value is T ? (T)value : default(T);
        }

        static T[] GlobalArray<T>(int nameID)
        {
            var value = Global<T[]>(nameID);
            return value != null ? (T[])value.Clone() : null;
        }

        static void SetGlobalArray<T>(int nameID, T[] values)
        {
            if (values == null || values.Length == 0)
            {
                throw new ArgumentException("Zero-sized array is not allowed.");
            }
            s_Globals[nameID] = values.Clone();
        }

        public static void SetGlobalFloat(string name, float value) { SetGlobalFloat(PropertyToID(name), value); }
        public static void SetGlobalFloat(int nameID, float value) { s_Globals[nameID] = value; }
        public static float GetGlobalFloat(string name) { return GetGlobalFloat(PropertyToID(name)); }
        public static float GetGlobalFloat(int nameID) { return Global<float>(nameID); }

        public static void SetGlobalInt(string name, int value) { SetGlobalFloat(name, value); }
        public static void SetGlobalInt(int nameID, int value) { SetGlobalFloat(nameID, value); }
        public static int GetGlobalInt(string name) { return (int)GetGlobalFloat(name); }
        public static int GetGlobalInt(int nameID) { return (int)GetGlobalFloat(nameID); }

        public static void SetGlobalColor(string name, Color value) { SetGlobalColor(PropertyToID(name), value); }
        public static void SetGlobalColor(int nameID, Color value) { s_Globals[nameID] = value; }
        public static Color GetGlobalColor(string name) { return GetGlobalColor(PropertyToID(name)); }
        public static Color GetGlobalColor(int nameID) { return Global<Color>(nameID); }

        public static void SetGlobalVector(string name, Vector4 value) { SetGlobalVector(PropertyToID(name), value); }
        public static void SetGlobalVector(int nameID, Vector4 value) { s_Globals[nameID] = value; }
        public static Vector4 GetGlobalVector(string name) { return GetGlobalVector(PropertyToID(name)); }
        public static Vector4 GetGlobalVector(int nameID) { return Global<Vector4>(nameID); }

        public static void SetGlobalMatrix(string name, Matrix4x4 value) { SetGlobalMatrix(PropertyToID(name), value); }
        public static void SetGlobalMatrix(int nameID, Matrix4x4 value) { s_Globals[nameID] = value; }
        public static Matrix4x4 GetGlobalMatrix(string name) { return GetGlobalMatrix(PropertyToID(name)); }
        public static Matrix4x4 GetGlobalMatrix(int nameID) { return Global<Matrix4x4>(nameID); }

        public static void SetGlobalTexture(string name, Texture value) { SetGlobalTexture(PropertyToID(name), value); }
        public static void SetGlobalTexture(int nameID, Texture value) { s_Globals[nameID] = value; }
        public static Texture GetGlobalTexture(string name) { return GetGlobalTexture(PropertyToID(name)); }
        public static Texture GetGlobalTexture(int nameID) { return Global<Texture>(nameID); }

        public static void SetGlobalBuffer(int nameID, ComputeBuffer value) { s_Globals[nameID] = value; }

        public static void SetGlobalFloatArray(string name, float[] values) { SetGlobalFloatArray(PropertyToID(name), values); }
        public static void SetGlobalFloatArray(int nameID, float[] values) { SetGlobalArray(nameID, values); }
        public static float[] GetGlobalFloatArray(string name) { return GetGlobalFloatArray(PropertyToID(name)); }
        public static float[] GetGlobalFloatArray(int nameID) { return GlobalArray<float>(nameID); }

        public static void SetGlobalVectorArray(string name, Vector4[] values) { SetGlobalVectorArray(PropertyToID(name), values); }
        public static void SetGlobalVectorArray(int nameID, Vector4[] values) { SetGlobalArray(nameID, values); }
        public static Vector4[] GetGlobalVectorArray(string name) { return GetGlobalVectorArray(PropertyToID(name)); }
        public static Vector4[] GetGlobalVectorArray(int nameID) { return GlobalArray<Vector4>(nameID); }

        public static void SetGlobalMatrixArray(string name, Matrix4x4[] values) { SetGlobalMatrixArray(PropertyToID(name), values); }
        public static void SetGlobalMatrixArray(int nameID, Matrix4x4[] values) { SetGlobalArray(nameID, values); }
        public static Matrix4x4[] GetGlobalMatrixArray(string name) { return GetGlobalMatrixArray(PropertyToID(name)); }
        public static Matrix4x4[] GetGlobalMatrixArray(int nameID) { return GlobalArray<Matrix4x4>(nameID); }
    }

    public partial class MaterialPropertyBlock
    {
    }

    public partial class ComputeBuffer
    {
    }

    [Flags]
    public enum MaterialGlobalIlluminationFlags
    {
        None = 0,
        RealtimeEmissive = 1,
        BakedEmissive = 2,
        AnyEmissive = 3,
        EmissiveIsBlack = 4
    }
}

namespace UnityEngine.Rendering
{
    public enum BlendMode
    {
        Zero = 0,
        One = 1,
        DstColor = 2,
        SrcColor = 3,
        OneMinusDstColor = 4,
        SrcAlpha = 5,
        OneMinusSrcColor = 6,
        DstAlpha = 7,
        OneMinusDstAlpha = 8,
        SrcAlphaSaturate = 9,
        OneMinusSrcAlpha = 10
    }

    public enum BlendOp
    {
        Add = 0,
        Subtract = 1,
        ReverseSubtract = 2,
        Min = 3,
        Max = 4
    }

    [Flags]
    public enum ColorWriteMask
    {
        Alpha = 1,
        Blue = 2,
        Green = 4,
        Red = 8,
        All = 15
    }

    public enum BuiltinShaderType
    {
        DeferredShading = 0,
        DeferredReflections = 1,
        LegacyDeferredLighting = 2,
        ScreenSpaceShadows = 3,
        DepthNormals = 4,
        MotionVectors = 5,
        LightHalo = 6,
        LensFlare = 7
    }

    public enum BuiltinShaderMode
    {
        Disabled = 0,
        UseBuiltin = 1,
        UseCustom = 2
    }

    public enum BuiltinShaderDefine
    {
        UNITY_NO_DXT5nm = 0,
        UNITY_NO_RGBM,
        UNITY_USE_NATIVE_HDR,
        UNITY_ENABLE_REFLECTION_BUFFERS,
        UNITY_FRAMEBUFFER_FETCH_AVAILABLE,
        UNITY_ENABLE_NATIVE_SHADOW_LOOKUPS,
        UNITY_NO_CUBEMAP_ARRAY,
        UNITY_NO_SCREENSPACE_SHADOWS,
        UNITY_PBS_USE_BRDF1,
        UNITY_PBS_USE_BRDF2,
        UNITY_PBS_USE_BRDF3,
        UNITY_SPECCUBE_BOX_PROJECTION,
        UNITY_SPECCUBE_BLENDING,
        SHADER_API_MOBILE,
        SHADER_API_DESKTOP,
        UNITY_HARDWARE_TIER1,
        UNITY_HARDWARE_TIER2,
        UNITY_HARDWARE_TIER3,
        UNITY_COLORSPACE_GAMMA
    }
}
