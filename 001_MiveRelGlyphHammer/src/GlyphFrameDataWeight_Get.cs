/*
 * Extracts the current Playable's own weight from a FrameData on the socket and returns it as a
 * boxed float. Unlike effectiveWeight, this is the weight of this Playable only. weight_GetData
 * throws GlyphInvalidDataException unless the socket reports an active item. Each successful read
 * overwrites _refTarget before the weight is taken from it.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("FrameData/Weight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Weight_Get")]
    public class GlyphFrameDataWeight_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "weight_GetData", true, "weight")]
        public GlyphDataPlug weightPlug;
        public object weight_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.weight;
        }
        public override string GetTooltip() {
            return @"weight

The weight of the current Playable.

";
        }
    }
}
