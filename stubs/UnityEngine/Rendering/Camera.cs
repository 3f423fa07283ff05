// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Camera: no renderer; properties keep what is set, matrices and point conversions are computed from them.
using System;
using System.Collections.Generic;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public partial class Camera : Behaviour
    {
        public delegate void CameraCallback(Camera cam);

        public enum MonoOrStereoscopicEye
        {
            Left = 0,
            Right = 1,
            Mono = 2
        }

        public static CameraCallback onPreCull;
        public static CameraCallback onPreRender;
        public static CameraCallback onPostRender;

        float? m_Aspect;
        Matrix4x4? m_ProjectionMatrix;
        Matrix4x4? m_NonJitteredProjectionMatrix;
        Matrix4x4? m_WorldToCameraMatrix;
        Matrix4x4? m_CullingMatrix;
        readonly CommandBufferLists<CameraEvent> m_CommandBuffers = new CommandBufferLists<CameraEvent>();

        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float depth { get; set; }
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public Color backgroundColor { get; set; }
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public float[] layerCullDistances { get; set; } = new float[32];
        public bool layerCullSpherical { get; set; }
        public DepthTextureMode depthTextureMode { get; set; }
        public RenderingPath renderingPath { get; set; } = RenderingPath.UsePlayerSettings;
        public RenderTexture targetTexture { get; set; }
        public int targetDisplay { get; set; }
        public CameraType cameraType { get; set; } = CameraType.Game;
        public bool allowHDR { get; set; } = true;
        public bool allowMSAA { get; set; } = true;
        public bool allowDynamicResolution { get; set; }
        public bool forceIntoRenderTexture { get; set; }
        public bool clearStencilAfterLightingPass { get; set; }
        public bool useOcclusionCulling { get; set; } = true;
        public bool useJitteredProjectionMatrixForTransparentRendering { get; set; } = true;
        public OpaqueSortMode opaqueSortMode { get; set; }
        public TransparencySortMode transparencySortMode { get; set; }
        public Vector3 transparencySortAxis { get; set; } = new Vector3(0f, 0f, 1f);
        public Scene scene { get; set; }
        public float stereoSeparation { get; set; } = 0.022f;
        public float stereoConvergence { get; set; } = 10f;
        public StereoTargetEyeMask stereoTargetEye { get; set; } = StereoTargetEyeMask.Both;

        /// <summary>No headset: the camera always renders for one eye.</summary>
        public bool stereoEnabled
        {
            // Fixed at false in this stub, unlike Unity, which reports true while the camera
            // renders in stereo for a headset.
            get { return false; }
        }

        public MonoOrStereoscopicEye stereoActiveEye
        {
            get { return MonoOrStereoscopicEye.Mono; }
        }

        public bool areVRStereoViewMatricesWithinSingleCullTolerance
        {
            get { return false; }
        }

        /// <summary>Nothing moves the camera between rendered frames: it has no velocity.</summary>
        public Vector3 velocity
        {
            // Always zero here, unlike Unity, which gives the camera's world-space velocity from
            // its movement between frames.
            get { return Vector3.zero; }
        }

        /// <summary>The texture the camera draws into: its target texture, or none for the screen.</summary>
        public RenderTexture activeTexture
        {
            get { return targetTexture; }
        }

        public RenderingPath actualRenderingPath
        {
            // UsePlayerSettings always resolves to Forward in this stub, while Unity resolves it
            // from the project's settings and what the hardware supports.
            get { return renderingPath == RenderingPath.UsePlayerSettings ? RenderingPath.Forward : renderingPath; }
        }

        /// <summary>The size of what the camera draws into: its target texture, or else the screen.</summary>
        int TargetWidth
        {
            get { return targetTexture != null ? targetTexture.width : Screen.width; }
        }

        int TargetHeight
        {
            get { return targetTexture != null ? targetTexture.height : Screen.height; }
        }

        /// <summary>The viewport rectangle in pixels of the target.</summary>
        public Rect pixelRect
        {
            get
            {
                Rect r = rect;
                return new Rect(r.x * TargetWidth, r.y * TargetHeight, r.width * TargetWidth, r.height * TargetHeight);
            }
            set
            {
                rect = new Rect(value.x / TargetWidth, value.y / TargetHeight, value.width / TargetWidth, value.height / TargetHeight);
            }
        }

        public int pixelWidth
        {
            get { return (int)Math.Round(pixelRect.width); }
        }

        public int pixelHeight
        {
            get { return (int)Math.Round(pixelRect.height); }
        }

        public int scaledPixelWidth
        {
            // The same as pixelWidth in this stub, while Unity scales it by the dynamic resolution
            // scale when dynamic resolution is allowed.
            get { return pixelWidth; }
        }

        public int scaledPixelHeight
        {
            get { return pixelHeight; }
        }

        /// <summary>Width over height of the viewport, unless set; ResetAspect goes back to the computed ratio.</summary>
        public float aspect
        {
            get
            {
                if (m_Aspect.HasValue)
                {
                    return m_Aspect.Value;
                }
                Rect r = pixelRect;
                return r.height > 0f ? r.width / r.height : 1f;
            }
            set { m_Aspect = value; }
        }

        public void ResetAspect()
        {
            m_Aspect = null;
        }

        /// <summary>Built from the field of view (or orthographic size), aspect and clip planes, unless set.</summary>
        public Matrix4x4 projectionMatrix
        {
            get
            {
                if (m_ProjectionMatrix.HasValue)
                {
                    return m_ProjectionMatrix.Value;
                }
                if (orthographic)
                {
                    float h = orthographicSize, w = h * aspect;
                    return Matrix4x4.Ortho(-w, w, -h, h, nearClipPlane, farClipPlane);
                }
                return Matrix4x4.Perspective(fieldOfView, aspect, nearClipPlane, farClipPlane);
            }
            set { m_ProjectionMatrix = value; }
        }

        public void ResetProjectionMatrix()
        {
            m_ProjectionMatrix = null;
        }

        public Matrix4x4 nonJitteredProjectionMatrix
        {
            get { return m_NonJitteredProjectionMatrix ?? projectionMatrix; }
            set { m_NonJitteredProjectionMatrix = value; }
        }

        /// <summary>World to camera space (camera space looks down -Z), from the transform unless set.</summary>
        public Matrix4x4 worldToCameraMatrix
        {
            get
            {
                if (m_WorldToCameraMatrix.HasValue)
                {
                    return m_WorldToCameraMatrix.Value;
                }
                Matrix4x4 worldToLocal = transform != null ? transform.worldToLocalMatrix : Matrix4x4.identity;
                return Matrix4x4.Scale(new Vector3(1f, 1f, -1f)) * worldToLocal;
            }
            set { m_WorldToCameraMatrix = value; }
        }

        public void ResetWorldToCameraMatrix()
        {
            m_WorldToCameraMatrix = null;
        }

        public Matrix4x4 cameraToWorldMatrix
        {
            get { return worldToCameraMatrix.inverse; }
        }

        public Matrix4x4 cullingMatrix
        {
            get { return m_CullingMatrix ?? projectionMatrix * worldToCameraMatrix; }
            set { m_CullingMatrix = value; }
        }

        public void ResetCullingMatrix()
        {
            m_CullingMatrix = null;
        }

        /// <summary>No frame was rendered before: the previous view-projection is the current one.</summary>
        public Matrix4x4 previousViewProjectionMatrix
        {
            // Unity gives the view-projection of the previous frame; this stub returns the current
            // one, built from the non-jittered projection and the current view.
            get { return nonJitteredProjectionMatrix * worldToCameraMatrix; }
        }

        /// <summary>
        /// An empty body here, while in Unity this returns the stereo projection matrices to their
        /// computed values after they were set.
        /// </summary>
        public void ResetStereoProjectionMatrices()
        {
        }

        public void ResetStereoViewMatrices()
        {
        }

        public void ResetTransparencySortSettings()
        {
            transparencySortMode = TransparencySortMode.Default;
            transparencySortAxis = new Vector3(0f, 0f, 1f);
        }

        /// <summary>The projection with its near plane replaced by clipPlane (given in camera space).</summary>
        public Matrix4x4 CalculateObliqueMatrix(Vector4 clipPlane)
        {
            Matrix4x4 m = projectionMatrix;
            Vector4 q = m.inverse * new Vector4(Math.Sign(clipPlane.x), Math.Sign(clipPlane.y), 1f, 1f);
            Vector4 c = clipPlane * (2f / Vector4.Dot(clipPlane, q));
            m.m20 = c.x - m.m30;
            m.m21 = c.y - m.m31;
            m.m22 = c.z - m.m32;
            m.m23 = c.w - m.m33;
            return m;
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3((position.x - r.x) / r.width, (position.y - r.y) / r.height, position.z);
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        /// <summary>x and y in the viewport (0 to 1), z the distance in front of the camera.</summary>
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 view = worldToCameraMatrix.MultiplyPoint(position);
            Vector4 clip = projectionMatrix * new Vector4(view.x, view.y, view.z, 1f);
            float w = clip.w != 0f ? clip.w : 1f;
            return new Vector3((clip.x / w + 1f) * 0.5f, (clip.y / w + 1f) * 0.5f, -view.z);
        }

        /// <summary>The world point at viewport (x, y), z world units in front of the camera.</summary>
        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Matrix4x4 inv = projectionMatrix.inverse;
            float nx = position.x * 2f - 1f, ny = position.y * 2f - 1f;
            Vector3 near = inv.MultiplyPoint(new Vector3(nx, ny, -1f));
            Vector3 far = inv.MultiplyPoint(new Vector3(nx, ny, 1f));
            float span = near.z - far.z;
            float t = span != 0f ? (position.z + near.z) / span : 0f;
            Vector3 view = near + (far - near) * t;
            return cameraToWorldMatrix.MultiplyPoint(view);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            return ViewportToScreenPoint(WorldToViewportPoint(position));
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return ViewportToWorldPoint(ScreenToViewportPoint(position));
        }

        /// <summary>A ray from the near plane through the viewport point.</summary>
        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 origin = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 end = ViewportToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(origin, end - origin);
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return ViewportPointToRay(ScreenToViewportPoint(position));
        }

        /// <summary>The six planes (left, right, bottom, top, near, far) of the culling matrix, normals inward.</summary>
        internal Plane[] FrustumPlanes()
        {
            Matrix4x4 m = cullingMatrix;
            Vector4 r0 = m.GetRow(0), r1 = m.GetRow(1), r2 = m.GetRow(2), r3 = m.GetRow(3);
            Vector4[] rows = { r3 + r0, r3 - r0, r3 + r1, r3 - r1, r3 + r2, r3 - r2 };
            var planes = new Plane[6];
            for (int i = 0; i < 6; i++)
            {
                Vector4 r = rows[i];
                var n = new Vector3(r.x, r.y, r.z);
                float len = n.magnitude;
                planes[i] = len > 0f ? new Plane(n / len, r.w / len) : new Plane(Vector3.up, 0f);
            }
            return planes;
        }

        /// <summary>The enabled cameras of the active objects.</summary>
        public static Camera[] allCameras
        {
            get
            {
                var found = new List<Camera>();
                foreach (Camera c in FindObjectsOfType(typeof(Camera)))
                {
                    if (c.enabled)
                    {
                        found.Add(c);
                    }
                }
                return found.ToArray();
            }
        }

        public static int allCamerasCount
        {
            get { return allCameras.Length; }
        }

        /// <summary>Fills the array with the enabled cameras, as many as fit, and returns how many it wrote.</summary>
        public static int GetAllCameras(Camera[] cameras)
        {
            Camera[] all = allCameras;
            int n = Math.Min(all.Length, cameras.Length);
            Array.Copy(all, cameras, n);
            return n;
        }

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in allCameras)
                {
                    if (c.CompareTag("MainCamera"))
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        /// <summary>No camera is rendering at any moment a node runs.</summary>
        public static Camera current
        {
            // Always null in this stub, while Unity gives the camera that is rendering, for use
            // from rendering callbacks.
            get { return null; }
        }

        /// <summary>Copies the other camera's settings, its transform's position and rotation, and its layer.</summary>
        public void CopyFrom(Camera other)
        {
            foreach (var f in typeof(Camera).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
            {
                if (f.Name != "m_CommandBuffers")
                {
                    f.SetValue(this, f.GetValue(other));
                }
            }
            layerCullDistances = (float[])other.layerCullDistances.Clone();
            if (transform != null && other.transform != null)
            {
                transform.SetPositionAndRotation(other.transform.position, other.transform.rotation);
                gameObject.layer = other.gameObject.layer;
            }
        }

        Shader m_ReplacementShader;
        string m_ReplacementTag;

        /// <summary>Kept for the camera; nothing renders with it.</summary>
        public void SetReplacementShader(Shader shader, string replacementTag)
        {
            m_ReplacementShader = shader;
            m_ReplacementTag = replacementTag;
        }

        public void ResetReplacementShader()
        {
            m_ReplacementShader = null;
            m_ReplacementTag = null;
        }

        /// <summary>There is no renderer: rendering draws nothing.</summary>
        public void Render()
        {
        }

        /// <summary>
        /// Draws nothing here, unlike Unity, which renders the camera once with the shader
        /// replacing those of the rendered objects.
        /// </summary>
        public void RenderWithShader(Shader shader, string replacementTag)
        {
        }

        /// <summary>There is no renderer: nothing is rendered into the cubemap, and the call reports it failed.</summary>
        public bool RenderToCubemap(Cubemap cubemap, int faceMask)
        {
            // Always false, since nothing is drawn, while Unity renders the faces chosen by
            // faceMask into the cubemap and returns true on success.
            return false;
        }

        public bool RenderToCubemap(RenderTexture cubemap, int faceMask)
        {
            return false;
        }

        /// <summary>
        /// Arguments are ignored in this stub, while in Unity the camera then renders into the
        /// given color and depth buffers.
        /// </summary>
        public void SetTargetBuffers(RenderBuffer colorBuffer, RenderBuffer depthBuffer)
        {
        }

        public void SetTargetBuffers(RenderBuffer[] colorBuffer, RenderBuffer depthBuffer)
        {
        }

        public int commandBufferCount
        {
            get { return m_CommandBuffers.Count; }
        }

        public void AddCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            m_CommandBuffers.Add(evt, buffer);
        }

        public void RemoveCommandBuffer(CameraEvent evt, CommandBuffer buffer)
        {
            m_CommandBuffers.Remove(evt, buffer);
        }

        public void RemoveCommandBuffers(CameraEvent evt)
        {
            m_CommandBuffers.RemoveAll(evt);
        }

        public void RemoveAllCommandBuffers()
        {
            m_CommandBuffers.Clear();
        }

        public CommandBuffer[] GetCommandBuffers(CameraEvent evt)
        {
            return m_CommandBuffers.Get(evt);
        }
    }

    /// <summary>Command buffers kept per event, in the order they were added.</summary>
    internal sealed class CommandBufferLists<TEvent>
    {
        readonly Dictionary<TEvent, List<CommandBuffer>> m_Lists = new Dictionary<TEvent, List<CommandBuffer>>();

        public int Count
        {
            get
            {
                int n = 0;
                foreach (var list in m_Lists.Values)
                {
                    n += list.Count;
                }
                return n;
            }
        }

        public void Add(TEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> list;
            if (!m_Lists.TryGetValue(evt, out list))
            {
                m_Lists[evt] = list = new List<CommandBuffer>();
            }
            list.Add(buffer);
        }

        public void Remove(TEvent evt, CommandBuffer buffer)
        {
            List<CommandBuffer> list;
            if (m_Lists.TryGetValue(evt, out list))
            {
                list.RemoveAll(b => ReferenceEquals(b, buffer));
            }
        }

        public void RemoveAll(TEvent evt)
        {
            m_Lists.Remove(evt);
        }

        public void Clear()
        {
            m_Lists.Clear();
        }

        public CommandBuffer[] Get(TEvent evt)
        {
            List<CommandBuffer> list;
            return m_Lists.TryGetValue(evt, out list) ? list.ToArray() : new CommandBuffer[0];
        }
    }

    public enum CameraType
    {
        Game = 1,
        SceneView = 2,
        Preview = 4,
        VR = 8,
        Reflection = 16
    }

    public enum CameraClearFlags
    {
        Skybox = 1,
        Color = 2,
        SolidColor = 2,
        Depth = 3,
        Nothing = 4
    }

    [Flags]
    public enum DepthTextureMode
    {
        None = 0,
        Depth = 1,
        DepthNormals = 2,
        MotionVectors = 4
    }

    public enum RenderingPath
    {
        UsePlayerSettings = -1,
        VertexLit = 0,
        Forward = 1,
        DeferredLighting = 2,
        DeferredShading = 3
    }

    public enum TransparencySortMode
    {
        Default = 0,
        Perspective = 1,
        Orthographic = 2,
        CustomAxis = 3
    }

    [Flags]
    public enum StereoTargetEyeMask
    {
        None = 0,
        Left = 1,
        Right = 2,
        Both = 3
    }
}

namespace UnityEngine.Rendering
{
    public enum OpaqueSortMode
    {
        Default = 0,
        FrontToBack = 1,
        NoDistanceSort = 2
    }

    public enum CameraEvent
    {
        BeforeDepthTexture = 0,
        AfterDepthTexture,
        BeforeDepthNormalsTexture,
        AfterDepthNormalsTexture,
        BeforeGBuffer,
        AfterGBuffer,
        BeforeLighting,
        AfterLighting,
        BeforeFinalPass,
        AfterFinalPass,
        BeforeForwardOpaque,
        AfterForwardOpaque,
        BeforeImageEffectsOpaque,
        AfterImageEffectsOpaque,
        BeforeSkybox,
        AfterSkybox,
        BeforeForwardAlpha,
        AfterForwardAlpha,
        BeforeImageEffects,
        AfterImageEffects,
        AfterEverything,
        BeforeReflections,
        AfterReflections
    }
}
