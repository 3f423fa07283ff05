/*
 * Extracts deltaTime, the time since the preceding frame, from a FrameData supplied on the socket.
 * deltaTime_GetData throws GlyphInvalidDataException unless the socket reports an active item, so
 * there is no stored fallback. When the item is active, the getter overwrites _refTarget with the
 * incoming FrameData and returns its deltaTime boxed as object.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("FrameData/DeltaTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="DeltaTime_Get")]
    public class GlyphFrameDataDeltaTime_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "deltaTime_GetData", true, "deltaTime")]
        public GlyphDataPlug deltaTimePlug;
        public object deltaTime_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.deltaTime;
        }
        public override string GetTooltip() {
            return @"deltaTime

Time difference between this frame and the preceding frame.

";
        }
    }
}
