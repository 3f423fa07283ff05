/*
 * Node that calls the SetMaterial(material, texture) overload of CanvasRenderer. Execute requires
 * an active renderer socket and refreshes local_material and local_texture separately, each only
 * when its socket is active. It always makes the call with the current field values. The node sits
 * on the same path as the index overload and differs in functionSignature and in its third input
 * type.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(Material), typeof(Texture))]
    [GlyphNode("UI/CanvasRenderer/SetMaterial", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetMaterial (material, texture)")]
    public class GlyphCanvasRendererSetMaterial_1 : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        public Material local_material;
        [GlyphDataSocket(typeof(Material), true, "material", null, false, true, false)] public GlyphDataSocket materialSocket;
        /// <summary>
        /// This node has no index input; the texture takes the place that the index has on the
        /// other SetMaterial node.
        /// </summary>
        public Texture local_texture;
        [GlyphDataSocket(typeof(Texture), true, "texture", null, false, true, false)] public GlyphDataSocket textureSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(materialSocket.isItemActive) { local_material = materialSocket.GetData<Material>(); }
            // With the texture socket inactive, the previous local_texture is passed again, so a
            // texture read in one run carries over into the next.
            if(textureSocket.isItemActive) { local_texture = textureSocket.GetData<Texture>(); }
            _refTarget.SetMaterial(local_material, local_texture);
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Void CanvasRenderer.SetMaterial(Material material, Texture texture)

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
