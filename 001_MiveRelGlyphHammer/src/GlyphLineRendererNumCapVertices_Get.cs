/*
 * Reads a LineRenderer's numCapVertices as a boxed int when numCapVertices_GetData is called. The
 * renderer is taken from its socket on each call, and the node has no execution step of its own.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(System.Int32)})]
    [GlyphNodeAttribute("LineRenderer/NumCapVertices", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="NumCapVertices_Get")]
    public class GlyphLineRendererNumCapVertices_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Int32), "numCapVertices_GetData", true, "numCapVertices", false, false)]
        public GlyphDataPlug numCapVerticesPlug;

        //GETTER
        public System.Object numCapVertices_GetData()
        {
            // Without an active renderer input the read throws GlyphInvalidDataException rather
            // than using the _refTarget from an earlier call.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            // Returns the renderer's current setting, so a value written by the matching setter
            // node shows up on the next read.
            return _refTarget.numCapVertices;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"numCapVertices

Set this to a value greater than 0, to get rounded corners on each end of the line.

";
        }
    }
}
