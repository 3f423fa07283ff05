/*
 * Tells whether local time wrapped because it reached the duration while the extrapolation mode is
 * Loop, read from a FrameData on the socket. timeLooped_GetData throws GlyphInvalidDataException
 * when the socket reports no active item, so a missing input is never read as false. On success it
 * stores the FrameData in _refTarget and returns the flag as a boxed bool.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNodeAttribute("FrameData/TimeLooped", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="TimeLooped_Get")]
    public class GlyphFrameDataTimeLooped_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(bool), "timeLooped_GetData", true, "timeLooped")]
        public GlyphDataPlug timeLoopedPlug;
        public object timeLooped_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.timeLooped;
        }
        public override string GetTooltip() {
            return @"timeLooped

Indicates the local time wrapped because it has reached the duration and the extrapolation mode is set to Loop.

";
        }
    }
}
