/*
 * Setter node for CanvasRenderer.materialCount. Execute fails on an inactive renderer socket and
 * refreshes local_materialCount from its socket only when that socket is active. It then always
 * assigns that value to the renderer. No range check is made here, so whatever integer arrives is
 * passed to the renderer unchanged.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(System.Int32))]
    [GlyphNode("UI/CanvasRenderer/MaterialCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaterialCount_Set")]
    public class GlyphCanvasRendererMaterialCount : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// The socket attribute names this field as its backing field. It defaults to 0, so on a
        /// fresh node with the socket inactive, Execute sets the count to 0.
        /// </summary>
        public System.Int32 local_materialCount;
        [GlyphDataSocket(typeof(System.Int32), true, "materialCount", "local_materialCount", false, true, false)] public GlyphDataSocket materialCountSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(materialCountSocket.isItemActive) { local_materialCount = materialCountSocket.GetData<int>(); }
            _refTarget.materialCount = local_materialCount;
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"materialCount

The number of materials usable by this renderer.

";
        }
        #endregion
    }
}
