/*
 * Extracts effectiveParentSpeed, the parent Playable's accumulated speed during graph traversal,
 * from a FrameData on the socket and returns it as a boxed float. The node has no Execute logic,
 * and the value is computed only when the plug's getter runs.
 */
using UnityEngine;
using System;
using UnityEngine.Playables;
namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(new Type[]{typeof(FrameData)})]
    [GlyphSupportsSocket(new Type[]{typeof(float)})]
    [GlyphNodeAttribute("FrameData/EffectiveParentSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="EffectiveParentSpeed_Get")]
    public class GlyphFrameDataEffectiveParentSpeed_Get : GlyphNoOp {
        public FrameData _refTarget;
        [GlyphDataSocketAttribute(typeof(FrameData), true, "FrameData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlugAttribute(typeof(float), "effectiveParentSpeed_GetData", true, "effectiveParentSpeed")]
        public GlyphDataPlug effectiveParentSpeedPlug;
        public object effectiveParentSpeed_GetData() {
            // An inactive socket raises GlyphInvalidDataException instead of falling back to
            // _refTarget. Because the field is overwritten right after, any earlier content of
            // _refTarget never affects the returned speed.
            if (!_refTargetSocket.isItemActive) {throw new GlyphInvalidDataException(_refTargetSocket);}
            _refTarget = _refTargetSocket.GetData<FrameData>();;
            return _refTarget.effectiveParentSpeed;
        }
        public override string GetTooltip() {
            return @"effectiveParentSpeed

The accumulated speed of the parent Playable during the PlayableGraph traversal.

";
        }
    }
}
