/*
 * Reads AnimationClip.wrapMode for the graph, with no execution step. Whenever wrapModePlug is
 * queried, wrapMode_GetData fetches the clip from the target socket and returns its wrap mode.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-wrapMode.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/WrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WrapMode_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(WrapMode))]
    public class GlyphAnimationClipWrapMode_Get : GlyphNoOp {
        /// <summary>
        /// Refilled from the socket on each query, so the getter never reads a stale value from it.
        /// </summary>
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// wrapMode
        /// Sets the default wrap mode used in the animation state.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(WrapMode), getDataName: "wrapMode_GetData", hasPriority:true, label:"wrapMode", arrayConnector: false)]
        public GlyphDataPlug wrapModePlug;
        
        /// <summary>
        /// Named by the string wrapMode_GetData in the plug attribute. An inactive target socket
        /// throws GlyphInvalidDataException before the clip is read.
        /// </summary>
        public object wrapMode_GetData() {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // The WrapMode enum is boxed to object, so consumers of the plug unbox it back to
            // WrapMode.
            return _refTarget.wrapMode;
        }
        
        public override string GetTooltip() { return "wrapMode\r\n" + 
                    "\r\n" + 
                    "Sets the default wrap mode used in the animation state.\r\n" + 
                    "\r\n"; }
    }
}
