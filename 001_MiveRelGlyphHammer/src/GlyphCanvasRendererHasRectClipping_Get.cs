/*
 * Read-only node that reports CanvasRenderer.hasRectClipping. Nothing runs on Execute. The value
 * is produced on demand by hasRectClipping_GetData, which the plug attribute names as a string.
 * Because it reads the renderer socket again on each call, the answer follows any enabling or
 * disabling of clipping between pulls.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer))]
    [GlyphSupportsSocket(typeof(Boolean))]
    [GlyphNode("UI/CanvasRenderer/HasRectClipping", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasRectClipping_Get")]
    public class GlyphCanvasRendererHasRectClipping_Get : GlyphNoOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Boolean), "hasRectClipping_GetData", true, "hasRectClipping", false, false)] public GlyphDataPlug hasRectClippingPlug;
        #endregion

        #region METHODS
        /// <summary>
        /// Requires an active renderer socket and throws GlyphInvalidDataException otherwise. On
        /// success it updates _refTarget as a side effect.
        /// </summary>
        public System.Object hasRectClipping_GetData() { if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); } return _refTarget.hasRectClipping; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"hasRectClipping

True if rect clipping has been enabled on this renderer.
See Also: CanvasRenderer.EnableRectClipping, CanvasRenderer.DisableRectClipping.

";
        }
        #endregion
    }
}
