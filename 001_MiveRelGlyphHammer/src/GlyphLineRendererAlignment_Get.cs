/*
 * Reads a LineRenderer's alignment on demand. The node has no Execute of its own;
 * alignment_GetData fetches the renderer from its socket each time a connected reader asks and
 * returns the enum boxed as object.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(UnityEngine.LineAlignment)})]
    [GlyphNodeAttribute("LineRenderer/Alignment", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Alignment_Get")]
    public class GlyphLineRendererAlignment_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(LineAlignment), "alignment_GetData", true, "alignment", false, false)]
        public GlyphDataPlug alignmentPlug;

        //GETTER
        public System.Object alignment_GetData()
        {
            // An inactive renderer socket is treated as invalid input and raises
            // GlyphInvalidDataException rather than falling back to the _refTarget kept from an
            // earlier call.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // The value reflects the renderer at the moment of this read, so a change made
            // elsewhere in the graph shows up on the next call.
            return _refTarget.alignment;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"alignment

Select whether the line will face the camera, or the orientation of the Transform Component.

";
        }
    }
}
