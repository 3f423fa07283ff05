using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that assigns colorGradient on a LineRenderer.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(UnityEngine.Gradient)})]
    [GlyphNodeAttribute("LineRenderer/ColorGradient", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="ColorGradient_Set")]
    public class GlyphLineRendererColorGradient: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Unlike the other setters, this socket names no local field, so an unwired gradient input
        // keeps whatever local_colorGradient holds, possibly null.
        public Gradient local_colorGradient;
        [GlyphDataSocket(typeof(Gradient), true, "colorGradient", null, false, true, false)]
        public GlyphDataSocket colorGradientSocket;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // The renderer must be connected; otherwise GlyphInvalidDataException is raised and
            // nothing is assigned.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            if (colorGradientSocket.isItemActive == true) {
                local_colorGradient = colorGradientSocket.GetData<Gradient> ();
            }
            //Function Start
			_refTarget.colorGradient = local_colorGradient;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"colorGradient

Set the color gradient describing the color of the line at various points along its length.

";
        }
    }
}
