/*
 * Extracts effectiveParentDelay, the parent Playable's accumulated delay during graph traversal,
 * from a FrameData on the socket and returns it as a boxed double. The getter throws
 * GlyphInvalidDataException unless the socket reports an active item. _refTarget is assigned
 * before every read, so a value set on it beforehand never reaches the plug; it only records the
 * last FrameData seen.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(double)})]
    [GlyphNodeAttribute("FrameData/EffectiveParentDelay", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EffectiveParentDelay_Get")]
    public class GlyphFrameDataEffectiveParentDelay_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(double), "effectiveParentDelay_GetData", true, "effectiveParentDelay")]
        public GlyphDataPlug effectiveParentDelayPlug;
        public object effectiveParentDelay_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.effectiveParentDelay;
        }
        public override string GetTooltip() {
            return @"effectiveParentDelay

The accumulated delay of the parent Playable during the PlayableGraph traversal.

";
        }
    }
}
