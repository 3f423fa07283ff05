/*
 * Read-only node for CanvasRenderer.materialCount, paired with the setter on the same node path.
 * It does nothing on Execute. materialCount_GetData runs on each pull of the plug, reads the
 * renderer from its socket and returns the count boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer))]
    [GlyphSupportsSocket(typeof(Int32))]
    [GlyphNode("UI/CanvasRenderer/MaterialCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MaterialCount_Get")]
    public class GlyphCanvasRendererMaterialCount_Get : GlyphNoOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Int32), "materialCount_GetData", true, "materialCount", false, false)] public GlyphDataPlug materialCountPlug;
        #endregion

        #region METHODS
        /// <summary>
        /// Throws instead of returning 0 when the renderer socket is inactive. On success it also
        /// leaves the renderer in _refTarget.
        /// </summary>
        public System.Object materialCount_GetData() { if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); } return _refTarget.materialCount; }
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
