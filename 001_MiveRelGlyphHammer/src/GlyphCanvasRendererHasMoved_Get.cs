/*
 * Read-only node for CanvasRenderer.hasMoved. It has no Execute; the value is fetched only when
 * the hasMoved plug asks for it through hasMoved_GetData. Each request reads the renderer from its
 * socket again, so the result is current at the moment of the pull.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer))]
    [GlyphSupportsSocket(typeof(Boolean))]
    [GlyphNode("UI/CanvasRenderer/HasMoved", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasMoved_Get")]
    public class GlyphCanvasRendererHasMoved_Get : GlyphNoOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Boolean), "hasMoved_GetData", true, "hasMoved", false, false)] public GlyphDataPlug hasMovedPlug;
        #endregion

        #region METHODS
        /// <summary>
        /// Throws GlyphInvalidDataException if the renderer socket is inactive. Otherwise it also
        /// stores the renderer in _refTarget as a side effect.
        /// </summary>
        public System.Object hasMoved_GetData() { if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); } else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); } return _refTarget.hasMoved; }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"hasMoved

True if any change has occured that would invalidate the positions of generated geometry.

";
        }
        #endregion
    }
}
