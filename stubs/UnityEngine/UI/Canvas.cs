// A plain stand-in for Unity's engine API, so that this project's code runs without Unity.
// Canvas and CanvasRenderer: they keep what is set; nothing is batched or drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay = 0,
        ScreenSpaceCamera = 1,
        WorldSpace = 2
    }

    [Flags]
    public enum AdditionalCanvasShaderChannels
    {
        None = 0,
        TexCoord1 = 1,
        TexCoord2 = 2,
        TexCoord3 = 4,
        Normal = 8,
        Tangent = 16
    }

    public sealed partial class Canvas : Behaviour
    {
        public RenderMode renderMode { get; set; }
        public float scaleFactor { get; set; } = 1f;
        public float referencePixelsPerUnit { get; set; } = 100f;
        public bool overridePixelPerfect { get; set; }
        public bool pixelPerfect { get; set; }
        public float planeDistance { get; set; } = 100f;
        public bool overrideSorting { get; set; }
        public int sortingOrder { get; set; }
        public int sortingLayerID { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int targetDisplay { get; set; }
        public float normalizedSortingGridSize { get; set; } = 0.1f;
        public AdditionalCanvasShaderChannels additionalShaderChannels { get; set; }

        /// <summary>There is no screen: the canvas covers no pixels.</summary>
        public Rect pixelRect
        {
            get { return new Rect(0f, 0f, 0f, 0f); }
        }

        public int renderOrder
        {
            get { return 0; }
        }

        public int cachedSortingLayerValue
        {
            get { return 0; }
        }

        /// <summary>A canvas with no canvas above it.</summary>
        public bool isRootCanvas
        {
            get { return parentCanvas == null; }
        }

        /// <summary>The top-most canvas of the hierarchy this one is in.</summary>
        public Canvas rootCanvas
        {
            get
            {
                var root = this;
                for (var c = parentCanvas; c != null; c = c.parentCanvas)
                {
                    root = c;
                }
                return root;
            }
        }

        Canvas parentCanvas
        {
            get
            {
                var parent = transform == null ? null : transform.parent;
                return parent == null ? null : parent.GetComponentInParent<Canvas>();
            }
        }

        /// <summary>
        /// Empty in this stub; Unity raises Canvas.willRenderCanvases here, which runs the pending
        /// UI layout and graphic rebuilds.
        /// </summary>
        public static void ForceUpdateCanvases()
        {
        }

        /// <summary>The engine's built-in UI materials: there are none here.</summary>
        public static Material GetDefaultCanvasMaterial()
        {
            return null;
        }

        public static Material GetETC1SupportedCanvasMaterial()
        {
            return null;
        }
    }

    /// <summary>Keeps the materials, colour and alpha it is given; nothing is drawn.</summary>
    public sealed partial class CanvasRenderer : Component
    {
        Material[] m_Materials = new Material[0];
        Material[] m_PopMaterials = new Material[0];
        Color m_Color = Color.white;

        public bool hasPopInstruction { get; set; }
        public bool hasMoved { get { return false; } }
        public bool hasRectClipping { get { return false; } }
        public int relativeDepth { get { return 0; } }

        public int materialCount
        {
            get { return m_Materials.Length; }
            set { Array.Resize(ref m_Materials, Math.Max(0, value)); }
        }

        public int popMaterialCount
        {
            get { return m_PopMaterials.Length; }
            set { Array.Resize(ref m_PopMaterials, Math.Max(0, value)); }
        }

        public void SetMaterial(Material material, int index)
        {
            if (index >= m_Materials.Length)
            {
                materialCount = index + 1;
            }
            m_Materials[index] = material;
        }

        public void SetMaterial(Material material, Texture texture)
        {
            materialCount = Math.Max(materialCount, 1);
            SetMaterial(material, 0);
            SetTexture(texture);
        }

        public Material GetMaterial()
        {
            return GetMaterial(0);
        }

        public Material GetMaterial(int index)
        {
            return index >= 0 && index < m_Materials.Length ? m_Materials[index] : null;
        }

        public void SetPopMaterial(Material material, int index)
        {
            if (index >= m_PopMaterials.Length)
            {
                popMaterialCount = index + 1;
            }
            m_PopMaterials[index] = material;
        }

        public Material GetPopMaterial(int index)
        {
            return index >= 0 && index < m_PopMaterials.Length ? m_PopMaterials[index] : null;
        }

        public void SetColor(Color color)
        {
            m_Color = color;
        }

        public void SetAlpha(float alpha)
        {
            m_Color.a = alpha;
        }

        /// <summary>
        /// Empty: the texture is not kept, where Unity's renderer keeps it for drawing, so
        /// SetMaterial(material, texture) keeps only the material.
        /// </summary>
        public void SetTexture(Texture texture)
        {
        }

        public void SetAlphaTexture(Texture texture)
        {
        }

        /// <summary>
        /// Empty as well; Unity's renderer keeps the mesh it draws.
        /// </summary>
        public void SetMesh(Mesh mesh)
        {
        }
    }
}
