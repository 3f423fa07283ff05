/*
 * Read-only node for CanvasRenderer.relativeDepth. The value is computed only when
 * relativeDepthPlug is pulled: relativeDepth_GetData reads the renderer from its socket each time
 * and returns the depth boxed as an object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer))]
    [GlyphSupportsSocket(typeof(Int32))]
    [GlyphNode("UI/CanvasRenderer/RelativeDepth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RelativeDepth_Get")]
    public class GlyphCanvasRendererRelativeDepth_Get : GlyphNoOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Int32), "relativeDepth_GetData", true, "relativeDepth", false, false)] public GlyphDataPlug relativeDepthPlug;
        #endregion

        #region METHODS
        /// <summary>
        /// Fails with GlyphInvalidDataException instead of returning a depth when the renderer
        /// socket is inactive. On success it stores the renderer in _refTarget.
        /// </summary>
        public System.Object relativeDepth_GetData() { if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); } return _refTarget.relativeDepth; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"relativeDepth

Depth of the renderer realative to the parent canvas.

";
        }
        #endregion
    }
}
