/*
 * Reads a LineRenderer's numCornerVertices as a boxed int on demand. numCornerVertices_GetData
 * takes the renderer from its priority socket every time it is called, and the node does no work
 * during execution.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(System.Int32)})]
    [GlyphNodeAttribute("LineRenderer/NumCornerVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="NumCornerVertices_Get")]
    public class GlyphLineRendererNumCornerVertices_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Int32), "numCornerVertices_GetData", true, "numCornerVertices", false, false)]
        public GlyphDataPlug numCornerVerticesPlug;

        //GETTER
        public System.Object numCornerVertices_GetData()
        {
            // Refuses the read with GlyphInvalidDataException while the renderer socket is
            // inactive, even if an earlier call left a target in _refTarget.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // Reflects the renderer at the time of the call, so a change from the matching setter
            // node is seen by the next reader.
            return _refTarget.numCornerVertices;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"numCornerVertices

Set this to a value greater than 0, to get rounded corners between each segment of the line.

";
        }
    }
}
