/*
 * Extracts effectiveWeight, the Playable's accumulated weight during graph traversal, from a
 * FrameData on the socket. effectiveWeight_GetData throws GlyphInvalidDataException unless the
 * socket reports an active item, so the node needs a live connection. On success it records the
 * FrameData in _refTarget and returns the weight as a boxed float.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("FrameData/EffectiveWeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EffectiveWeight_Get")]
    public class GlyphFrameDataEffectiveWeight_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "effectiveWeight_GetData", true, "effectiveWeight")]
        public GlyphDataPlug effectiveWeightPlug;
        public object effectiveWeight_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.effectiveWeight;
        }
        public override string GetTooltip() {
            return @"effectiveWeight

The accumulated weight of the Playable during the PlayableGraph traversal.

";
        }
    }
}
