/*
 * Reads a LineRenderer's colorGradient when the plug's getter is called. The renderer is pulled
 * fresh from its socket on each call, and the node has no execution step of its own.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.Gradient)})]
    [GlyphNodeAttribute("LineRenderer/ColorGradient", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ColorGradient_Get")]
    public class GlyphLineRendererColorGradient_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // The plug type Gradient matches the single type listed in GlyphSupportsSocket above.
        [GlyphDataPlug(typeof(Gradient), "colorGradient_GetData", true, "colorGradient", false, false)]
        public GlyphDataPlug colorGradientPlug;

        //GETTER
        public System.Object colorGradient_GetData()
        {
            // A missing renderer input aborts the read with GlyphInvalidDataException; the
            // previously stored _refTarget is not used as a fallback.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Replaced on each read, so rewiring the socket to another renderer takes effect on
            // the next call.
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            return _refTarget.colorGradient;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"colorGradient

Set the color gradient describing the color of the line at various points along its length.

";
        }
    }
}
