/*
 * Reads LineRenderer.loop as a boxed bool each time loop_GetData is called, pulling the renderer
 * from its socket on that call; there is no execution step.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(System.Boolean)})]
    [GlyphNodeAttribute("LineRenderer/Loop", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Loop_Get")]
    public class GlyphLineRendererLoop_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Boolean), "loop_GetData", true, "loop", false, false)]
        public GlyphDataPlug loopPlug;

        //GETTER
        public System.Object loop_GetData()
        {
            // An inactive renderer socket makes the read throw GlyphInvalidDataException instead
            // of returning a default.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Refreshed on each read, so a rewired renderer is picked up on the next call.
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            return _refTarget.loop;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"loop

Connect the start and end positions of the line together to form a continuous loop.

";
        }
    }
}
