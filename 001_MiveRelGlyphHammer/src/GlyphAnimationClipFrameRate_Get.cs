/*
 * Reads AnimationClip.frameRate for the graph, with no execution step. When frameRatePlug is
 * queried, frameRate_GetData pulls the clip from the target socket and returns its frame rate.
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
    [GlyphNode("Animation/AnimationClip/FrameRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FrameRate_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphAnimationClipFrameRate_Get : GlyphNoOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// frameRate
        /// Frame rate at which keyframes are sampled. (Read Only)
        /// </summary>
        [GlyphDataPlugAttribute(typeof(float), getDataName: "frameRate_GetData", hasPriority:true, label:"frameRate", arrayConnector: false)]
        public GlyphDataPlug frameRatePlug;
        
        /// <summary>
        /// Linked to the plug only through the string frameRate_GetData, so a rename must touch
        /// both.
        /// </summary>
        public object frameRate_GetData() {
            // The target socket is checked on every query; if it is inactive,
            // GlyphInvalidDataException is thrown and no value reaches the plug.
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // The float is boxed to object; _refTarget is overwritten as a side effect of each
            // read.
            return _refTarget.frameRate;
        }
        
        public override string GetTooltip() { return "frameRate\r\n" + 
                    "\r\n" + 
                    "Frame rate at which keyframes are sampled. (Read Only)\r\n" + 
                    "\r\n"; }
    }
}
