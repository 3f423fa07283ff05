/*
 * Node that calls CanvasRenderer.SetAlpha. Execute requires an active renderer socket and
 * refreshes local_alpha from its socket only when that socket is active. It then always passes
 * local_alpha to SetAlpha. The node has no data output; control continues through base.Execute.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(CanvasRenderer), typeof(System.Single))]
    [GlyphNode("UI/CanvasRenderer/SetAlpha", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetAlpha (alpha)")]
    public class GlyphCanvasRendererSetAlpha : GlyphOp
    {
        #region FIELDS
        public CanvasRenderer _refTarget;
        [GlyphDataSocket(typeof(CanvasRenderer), true, "CanvasRenderer", null, false, true, false, hasPriority = true)] public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Float that backs the alpha socket. It persists between runs and defaults to 0, so a
        /// fresh node with the socket inactive sets alpha to 0.
        /// </summary>
        public System.Single local_alpha;
        [GlyphDataSocket(typeof(System.Single), true, "alpha", "local_alpha", false, true, false)] public GlyphDataSocket alphaSocket;
        #endregion

        #region GLYPH IMPLEMENTATION
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            if(!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            else { _refTarget = _refTargetSocket.GetData<CanvasRenderer>(); }
            // The value is read as System.Single, and no clamping is applied before the call.
            if(alphaSocket.isItemActive) { local_alpha = alphaSocket.GetData<System.Single>(); }
            _refTarget.SetAlpha(local_alpha);
            return base.Execute(addl);
        }
        #endregion

        #region TOOLTIP
        public override string GetTooltip()
        {
            return @"Void CanvasRenderer.SetAlpha(Float alpha)

Set the alpha of the renderer. Will be multiplied with the UIVertex alpha and the Canvas alpha.

alphaAlpha.
";
        }
        #endregion
    }
}
