/*
 * Node that calls CanvasRenderer.SetMaterial(material, index). Execute needs an active renderer
 * socket. The material and the index are each refreshed from their sockets only when those sockets
 * are active; otherwise the fields' previous values are used, and the call is made in every case.
 * The node shares its path with the texture overload and is told apart by functionSignature.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(Material), typeof(System.Int32))]
    [GlyphNode("UI/CanvasRenderer/SetMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetMaterial (material, index)")]
    public class GlyphCanvasRendererSetMaterial : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public Material local_material;
        /// <summary>
        /// The material socket passes null where the index socket names its backing field, as the
        /// other reference-typed sockets in these nodes do.
        /// </summary>
        [GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)] public GlyphDataSocket materialSocket;
        public System.Int32 local_index;
        [GlyphDataSocket(typeof(System.Int32), true, "index", "local_index", false, true, false)] public GlyphDataSocket indexSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(materialSocket.isItemActive) { local_material = materialSocket.GetData<Material>(); }
            // Both inputs are optional. For example, with the material socket inactive and
            // local_index at 1, the call is SetMaterial with whatever material the field already
            // holds and index 1.
            if(indexSocket.isItemActive) { local_index = indexSocket.GetData<int>(); }
            _refTarget.SetMaterial(local_material, local_index);
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Void CanvasRenderer.SetMaterial(Material material, Int index)

Set the material for the canvas renderer. If a texture is specified then it will be used as the 'MainTex' instead of the material's 'MainTex'.
See Also: CanvasRenderer.SetMaterialCount, CanvasRenderer.SetTexture.

materialMaterial for rendering.
textureMaterial texture overide.
indexMaterial index.
";
        }
        #endregion
    }
}
