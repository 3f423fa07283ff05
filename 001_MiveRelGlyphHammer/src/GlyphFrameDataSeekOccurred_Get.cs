/*
 * Tells whether the local time was explicitly set this frame, read from a FrameData on the socket
 * and returned as a boxed bool. seekOccurred_GetData throws GlyphInvalidDataException when the
 * socket reports no active item, instead of answering false. Each successful read replaces
 * _refTarget with the incoming FrameData before the flag is taken from it.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(bool)})]
    [GlyphNodeAttribute("FrameData/SeekOccurred", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="SeekOccurred_Get")]
    public class GlyphFrameDataSeekOccurred_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(bool), "seekOccurred_GetData", true, "seekOccurred")]
        public GlyphDataPlug seekOccurredPlug;
        public object seekOccurred_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.seekOccurred;
        }
        public override string GetTooltip() {
            return @"seekOccurred

Indicates that the local time was explicitly set.

";
        }
    }
}
