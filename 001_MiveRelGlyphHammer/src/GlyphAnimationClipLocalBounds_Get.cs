/*
 * Reads AnimationClip.localBounds for the graph, with no execution step. Each time localBoundsPlug
 * is queried, localBounds_GetData takes the clip from the target socket and returns the clip's
 * bounds.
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
    [GlyphNode("Animation/AnimationClip/LocalBounds", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LocalBounds_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(Bounds))]
    public class GlyphAnimationClipLocalBounds_Get : GlyphNoOp {
        /// <summary>
        /// Replaced by the socket's clip on each query; nothing else in this node reads it.
        /// </summary>
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// localBounds
        /// AABB of this Animation Clip in local space of Animation component that it is attached too.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(Bounds), getDataName: "localBounds_GetData", hasPriority:true, label:"localBounds", arrayConnector: false)]
        public GlyphDataPlug localBoundsPlug;
        
        /// <summary>
        /// Named in the plug attribute by the string localBounds_GetData. Without an active target
        /// socket it throws GlyphInvalidDataException.
        /// </summary>
        public object localBounds_GetData() {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // Bounds is a struct, so boxing it to object hands the plug a copy; edits to that copy
            // leave the clip unchanged.
            return _refTarget.localBounds;
        }
        
        public override string GetTooltip() { return "localBounds\r\n" + 
                    "\r\n" + 
                    "AABB of this Animation Clip in local space of Animation component that it is attached too.\r\n" + 
                    "\r\n"; }
    }
}
