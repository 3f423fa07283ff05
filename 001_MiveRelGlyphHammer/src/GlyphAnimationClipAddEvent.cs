/*
 * Exposes AnimationClip.AddEvent as a graph node. Execute reads the clip from the prioritized
 * target socket and takes the event from the evt socket when that socket is active. It then
 * appends the event to the clip before handing off to the base execution.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-events.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/AddEvent", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AddEvent (evt)")]
    [GlyphSupportsPlug(typeof(AnimationClip), typeof(AnimationEvent))]
    public class GlyphAnimationClipAddEvent : GlyphOp {
        /// <summary>
        /// Refreshed from _refTargetSocket on every Execute, so any value left here from an earlier
        /// run is replaced before use.
        /// </summary>
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// void AnimationClip.AddEvent(AnimationEvent evt)
        /// Adds an animation event to the clip.
        /// evt: AnimationEvent to add.
        /// </summary>
        public AnimationEvent local_evt;
        [GlyphDataSocketAttribute(typeof(AnimationEvent), true, "evt", null, false, true, false)]
        public GlyphDataSocket evtSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // When evt is not active, local_evt keeps the event from the previous run, or null if
            // none has been read yet.
            if (evtSocket.isItemActive) {
                local_evt = evtSocket.GetData<AnimationEvent>();
            }
            // The clip is modified before base.Execute runs, so if AddEvent throws, the base call
            // is never reached.
            _refTarget.AddEvent(local_evt);
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "Void AnimationClip.AddEvent(AnimationEvent evt)\r\n" + 
                    "\r\n" + 
                    "Adds an animation event to the clip.\r\n" + 
                    "\r\n" + 
                    "evtAnimationEvent to add.\r\n"; }
    }
}
