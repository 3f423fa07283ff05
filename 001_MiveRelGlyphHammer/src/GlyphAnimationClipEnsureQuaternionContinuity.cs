/*
 * Exposes AnimationClip.EnsureQuaternionContinuity as a graph node. Execute takes the clip from
 * the prioritized target socket, has Unity realign its quaternion keys, then passes to the base
 * execution.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Events;
using UnityEngine.Audio;
using UnityEngine.Animations;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer {
    /// <summary>
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip.EnsureQuaternionContinuity.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/EnsureQuaternionContinuity", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EnsureQuaternionContinuity ()")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    public class GlyphAnimationClipEnsureQuaternionContinuity : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // Without an active target socket the node throws GlyphInvalidDataException and the
            // clip is left unchanged.
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // Acts in place on the clip object; there is no result plug, so the effect is seen
            // only through later reads of the same clip.
            _refTarget.EnsureQuaternionContinuity();
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "Void AnimationClip.EnsureQuaternionContinuity()\r\n" + 
                    "\r\n" + 
                    "Realigns quaternion keys to ensure shortest interpolation paths.\r\n" + 
                    "\r\n"; }
    }
}
