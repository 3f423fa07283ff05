/*
 * Reads AnimationClip.empty as a data-only node with no execution step of its own. When the empty
 * plug is queried, empty_GetData pulls the clip from the target socket and returns its empty flag.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-empty.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/Empty", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Empty_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphAnimationClipEmpty_Get : GlyphNoOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// empty
        /// Returns true if the animation clip has no curves and no events.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(bool), getDataName: "empty_GetData", hasPriority:true, label:"empty", arrayConnector: false)]
        public GlyphDataPlug emptyPlug;
        
        /// <summary>
        /// The plug attribute names this method by the string empty_GetData, so renaming one means
        /// renaming the other. The clip is fetched afresh on every call, so each query reflects the
        /// socket's current data.
        /// </summary>
        public object empty_GetData() {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // The bool is boxed to object to fit the plug's getter shape.
            return _refTarget.empty;
        }
        
        public override string GetTooltip() { return "empty\r\n" + 
                    "\r\n" + 
                    "Returns true if the animation clip has no curves and no events.\r\n" + 
                    "\r\n"; }
    }
}
