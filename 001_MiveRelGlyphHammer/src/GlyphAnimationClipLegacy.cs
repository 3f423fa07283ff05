/*
 * Sets AnimationClip.legacy from the graph. Execute takes the clip from the prioritized socket and
 * reads a bool from legacySocket when that socket is active. It writes the bool to the clip, then
 * hands over to the base execution.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-legacy.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/Legacy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Legacy_Set")]
    [GlyphSupportsPlug(typeof(AnimationClip), typeof(bool))]
    public class GlyphAnimationClipLegacy : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// legacy
        /// Set to true if the AnimationClip will be used with the Legacy Animation component ( instead of the Animator ).
        /// </summary>
        public bool local_legacy = new bool();
        /// <summary>
        /// Refers to local_legacy by its string name, so the field and this string must be renamed
        /// together.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(bool), true, "legacy", "local_legacy", false, true, false)]
        public GlyphDataSocket legacySocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // With the socket inactive, the previous value is reused; an untouched node writes
            // false, marking the clip for the Animator rather than the Legacy Animation component.
            if (legacySocket.isItemActive) {
                local_legacy = legacySocket.GetData<bool>();
            }
            // The write happens before base.Execute, so a throwing setter skips the base call.
            _refTarget.legacy = local_legacy;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "legacy\r\n" + 
                    "\r\n" + 
                    "Set to true if the AnimationClip will be used with the Legacy Animation component ( instead of the Animator ).\r\n" + 
                    "\r\n"; }
    }
}
