/*
 * Poses a GameObject from an AnimationClip at a chosen time. Execute reads the clip from the
 * prioritized socket and takes the target object and the time from their sockets when they are
 * active. It then calls SampleAnimation before the base execution.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip.SampleAnimation.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/SampleAnimation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SampleAnimation (go, time)")]
    [GlyphSupportsPlug(typeof(AnimationClip), typeof(GameObject), typeof(float))]
    public class GlyphAnimationClipSampleAnimation : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// void AnimationClip.SampleAnimation(GameObject go, Float time)
        /// Samples an animation at a given time for any animated properties.
        /// go: The animated game object.
        /// time: The time to sample an animation.
        /// </summary>
        public GameObject local_go;
        /// <summary>
        /// local_go starts as null and keeps the last object read, so an inactive goSocket samples
        /// onto the object from the previous run.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(GameObject), true, "go", null, false, true, false)]
        public GlyphDataSocket goSocket;
        public float local_time = new float();
        /// <summary>
        /// local_time is referenced here by its string name; an untouched node samples at 0f, the
        /// clip's start.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(float), true, "time", "local_time", false, true, false)]
        public GlyphDataSocket timeSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // Only the clip is mandatory; the object and time sockets fall back to their stored
            // values instead of throwing.
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            if (goSocket.isItemActive) {
                local_go = goSocket.GetData<GameObject>();
            }
            if (timeSocket.isItemActive) {
                local_time = timeSocket.GetData<float>();
            }
            // The clip is applied to the object in place; for example, a time of 1.5f poses the
            // object as the clip stands one and a half seconds in.
            _refTarget.SampleAnimation(local_go, local_time);
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "Void AnimationClip.SampleAnimation(GameObject go, Float time)\r\n" + 
                    "\r\n" + 
                    "Samples an animation at a given time for any animated properties.\r\n" + 
                    "\r\n" + 
                    "goThe animated game object.\r\n" + 
                    "timeThe time to sample an animation.\r\n"; }
    }
}
