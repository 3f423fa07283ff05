/*
 * Extracts the current frame identifier from a FrameData on the socket and returns it as a boxed
 * ulong. frameId_GetData throws GlyphInvalidDataException unless the socket reports an active
 * item, so there is no default identifier. When it succeeds, it first copies the incoming
 * FrameData into _refTarget and then reads frameId from that field.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(ulong)})]
    [GlyphNodeAttribute("FrameData/FrameId", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FrameId_Get")]
    public class GlyphFrameDataFrameId_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(ulong), "frameId_GetData", true, "frameId")]
        public GlyphDataPlug frameIdPlug;
        public object frameId_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.frameId;
        }
        public override string GetTooltip() {
            return @"frameId

The current frame identifier.

";
        }
    }
}
