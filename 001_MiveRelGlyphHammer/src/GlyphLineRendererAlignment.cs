using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Setter node that writes alignment onto a LineRenderer and then continues execution.
    /// </summary>
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer), typeof(UnityEngine.LineAlignment)})]
    [GlyphNodeAttribute("LineRenderer/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Alignment_Set")]
    public class GlyphLineRendererAlignment: GlyphOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public LineAlignment local_alignment;
        [GlyphDataSocket(typeof(LineAlignment), true, "alignment", "local_alignment", false, true, false)]
        public GlyphDataSocket alignmentSocket;

        /// <summary>
        ///  If connected sockets provide data, store data to be used in function call and call it.
        /// </summary>
        /// <param name="addl">[Optional] Additional data e.g. "true" to execute all connected plugs</param>
        public override GlyphExecutionPlug[] Execute (System.Object addl = null)
        {            
            // The target renderer is required; a missing connection stops the node with
            // GlyphInvalidDataException before any assignment.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // When alignment is unwired, the stored local_alignment value is written instead.
            if (alignmentSocket.isItemActive == true) {
                local_alignment = alignmentSocket.GetData<LineAlignment> ();
            }
            //Function Start
			_refTarget.alignment = local_alignment;
			//Function End            
            return base.Execute (addl);
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"alignment

Select whether the line will face the camera, or the orientation of the Transform Component.

";
        }
    }
}
