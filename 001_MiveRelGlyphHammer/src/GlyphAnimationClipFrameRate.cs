/*
 * Writes AnimationClip.frameRate from the graph. Execute reads the clip from the prioritized
 * socket and takes a float from frameRateSocket when that socket is active. It assigns the float
 * to the clip before the base execution runs.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-frameRate.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/FrameRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FrameRate_Set")]
    [GlyphSupportsPlug(typeof(AnimationClip), typeof(float))]
    public class GlyphAnimationClipFrameRate : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// frameRate
        /// Frame rate at which keyframes are sampled. (Read Only)
        /// </summary>
        public float local_frameRate = new float();
        /// <summary>
        /// The attribute refers to local_frameRate by its string name, so renaming the field means
        /// updating that string as well.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(float), true, "frameRate", "local_frameRate", false, true, false)]
        public GlyphDataSocket frameRateSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // An inactive socket leaves the last value in place; on a fresh node that is 0f, which
            // is then written to the clip as the frame rate.
            if (frameRateSocket.isItemActive) {
                local_frameRate = frameRateSocket.GetData<float>();
            }
            // The value is passed through as is; for example, a wired 30f becomes the clip's frame
            // rate.
            _refTarget.frameRate = local_frameRate;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "frameRate\r\n" + 
                    "\r\n" + 
                    "Frame rate at which keyframes are sampled. (Read Only)\r\n" + 
                    "\r\n"; }
    }
}
