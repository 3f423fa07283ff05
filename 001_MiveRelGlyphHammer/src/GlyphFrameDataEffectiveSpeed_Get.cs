/*
 * Extracts effectiveSpeed, the Playable's own accumulated speed during graph traversal, from a
 * FrameData on the socket. effectiveSpeed_GetData throws GlyphInvalidDataException when the socket
 * reports no active item. Otherwise it stores the incoming FrameData in _refTarget and returns its
 * effectiveSpeed boxed as object. _refTarget is written on every successful read, so it only
 * mirrors the last input.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("FrameData/EffectiveSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EffectiveSpeed_Get")]
    public class GlyphFrameDataEffectiveSpeed_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "effectiveSpeed_GetData", true, "effectiveSpeed")]
        public GlyphDataPlug effectiveSpeedPlug;
        public object effectiveSpeed_GetData() {
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.effectiveSpeed;
        }
        public override string GetTooltip() {
            return @"effectiveSpeed

The accumulated speed of the Playable during the PlayableGraph traversal.

";
        }
    }
}
