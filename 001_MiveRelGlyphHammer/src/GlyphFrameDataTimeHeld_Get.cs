/*
 * Tells whether local time stopped advancing because it reached the duration while the
 * extrapolation mode is Hold, read from a FrameData on the socket. timeHeld_GetData throws
 * GlyphInvalidDataException unless the socket reports an active item. On success it overwrites
 * _refTarget and returns the flag as a boxed bool, so an earlier _refTarget value never counts.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNodeAttribute("FrameData/TimeHeld", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TimeHeld_Get")]
    public class GlyphFrameDataTimeHeld_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(bool), "timeHeld_GetData", true, "timeHeld")]
        public GlyphDataPlug timeHeldPlug;
        public object timeHeld_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.timeHeld;
        }
        public override string GetTooltip() {
            return @"timeHeld

Indicates the local time did not advance because it has reached the duration and the extrapolation mode is set to Hold.

";
        }
    }
}
