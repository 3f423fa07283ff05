/*
 * Writes AnimationClip.localBounds from the graph. Execute reads the clip from the prioritized
 * socket and takes a Bounds value from localBoundsSocket when that socket is active. It assigns
 * the value to the clip and then runs the base execution.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-localBounds.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/LocalBounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LocalBounds_Set")]
    [GlyphSupportsPlug(typeof(AnimationClip), typeof(Bounds))]
    public class GlyphAnimationClipLocalBounds : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// localBounds
        /// AABB of this Animation Clip in local space of Animation component that it is attached too.
        /// </summary>
        public Bounds local_localBounds = new Bounds();
        /// <summary>
        /// Unlike the float and bool setter nodes, this attribute names no field string and passes
        /// null instead.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(Bounds), true, "localBounds", null, false, true, false)]
        public GlyphDataSocket localBoundsSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // An inactive socket reuses the stored value; on a fresh node that is new Bounds(), a
            // box with zero center and zero size.
            if (localBoundsSocket.isItemActive) {
                local_localBounds = localBoundsSocket.GetData<Bounds>();
            }
            // Bounds is a struct, so the clip receives a copy; changing local_localBounds later
            // does not move the clip's bounds.
            _refTarget.localBounds = local_localBounds;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "localBounds\r\n" + 
                    "\r\n" + 
                    "AABB of this Animation Clip in local space of Animation component that it is attached too.\r\n" + 
                    "\r\n"; }
    }
}
