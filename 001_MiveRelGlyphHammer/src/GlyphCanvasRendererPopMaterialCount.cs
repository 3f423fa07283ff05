/*
 * Setter node for CanvasRenderer.popMaterialCount, built like the materialCount setter. Execute
 * requires an active renderer socket and takes the count from its socket only if that socket is
 * active. It always assigns local_popMaterialCount, so with the socket inactive and the field at
 * 3, each run sets the count to 3 again.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(System.Int32))]
    [GlyphNode("UI/CanvasRenderer/PopMaterialCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PopMaterialCount_Set")]
    public class GlyphCanvasRendererPopMaterialCount : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Kept between runs; it defaults to 0.
        /// </summary>
        public System.Int32 local_popMaterialCount;
        [GlyphDataSocket(typeof(System.Int32), true, "popMaterialCount", "local_popMaterialCount", false, true, false)] public GlyphDataSocket popMaterialCountSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            if(popMaterialCountSocket.isItemActive) { local_popMaterialCount = popMaterialCountSocket.GetData<int>(); }
            // No clamping or validation is done here, so a negative or oversized value reaches the
            // renderer as it is.
            _refTarget.popMaterialCount = local_popMaterialCount;
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"popMaterialCount

The number of materials usable by this renderer. Used internally for masking.

";
        }
        #endregion
    }
}
