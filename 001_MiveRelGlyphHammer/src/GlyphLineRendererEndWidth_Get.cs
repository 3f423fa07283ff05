/*
 * Reads a LineRenderer's endWidth on demand as a boxed float. endWidth_GetData fetches the
 * renderer from its socket each time, and the node does no execution work.
 */
using UnityEngine;
using UnityEngine.Assertions;
using System;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(UnityEngine.LineRenderer)})]
    [GlyphSupportsSocket(new Type[]{typeof(System.Single)})]
    [GlyphNodeAttribute("LineRenderer/EndWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EndWidth_Get")]
    public class GlyphLineRendererEndWidth_Get: GlyphNoOp
    {
        public LineRenderer _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.LineRenderer), true, "LineRenderer", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(Single), "endWidth_GetData", true, "endWidth", false, false)]
        public GlyphDataPlug endWidthPlug;

        //GETTER
        public System.Object endWidth_GetData()
        {
            // Guard clause: with no active renderer input the read is refused with
            // GlyphInvalidDataException instead of reusing an earlier _refTarget.
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Stored only as the target of the last read; nothing else in this class uses it.
            _refTarget = _refTargetSocket.GetData<UnityEngine.LineRenderer> ();
            return _refTarget.endWidth;           
        }
        // Node help tooltip
        public override string GetTooltip(){
            return @"endWidth

Set the width at the end of the line.

";
        }
    }
}
