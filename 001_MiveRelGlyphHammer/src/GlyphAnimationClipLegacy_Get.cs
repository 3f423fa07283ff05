/*
 * Reads AnimationClip.legacy for the graph, with no execution step. Whenever legacyPlug is
 * queried, legacy_GetData fetches the clip from the target socket and returns its legacy flag.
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
    [GlyphNode("Animation/AnimationClip/Legacy", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Legacy_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphAnimationClipLegacy_Get : GlyphNoOp {
        /// <summary>
        /// Overwritten on each query with the socket's clip; the method does not rely on anything
        /// it holds between reads.
        /// </summary>
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// legacy
        /// Set to true if the AnimationClip will be used with the Legacy Animation component ( instead of the Animator ).
        /// </summary>
        [GlyphDataPlugAttribute(typeof(bool), getDataName: "legacy_GetData", hasPriority:true, label:"legacy", arrayConnector: false)]
        public GlyphDataPlug legacyPlug;
        
        /// <summary>
        /// Referenced by the string legacy_GetData in the plug attribute. An inactive target socket
        /// throws GlyphInvalidDataException rather than yielding a default.
        /// </summary>
        public object legacy_GetData() {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // A value of true means the clip is set up for the Legacy Animation component; the
            // bool is boxed to object.
            return _refTarget.legacy;
        }
        
        public override string GetTooltip() { return "legacy\r\n" + 
                    "\r\n" + 
                    "Set to true if the AnimationClip will be used with the Legacy Animation component ( instead of the Animator ).\r\n" + 
                    "\r\n"; }
    }
}
