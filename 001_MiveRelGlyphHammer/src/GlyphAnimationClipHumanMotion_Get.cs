/*
 * Reports whether an AnimationClip holds curves that drive a humanoid rig. When the plug is
 * queried, humanMotion_GetData reads the clip from the target socket and returns its humanMotion
 * flag.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-humanMotion.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/HumanMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HumanMotion_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphAnimationClipHumanMotion_Get : GlyphNoOp {
        /// <summary>
        /// Only a cache of the clip from the latest query; each call to humanMotion_GetData
        /// replaces it before use.
        /// </summary>
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// humanMotion
        /// Returns true if the animation contains curve that drives a humanoid rig.
        /// </summary>
        [GlyphDataPlugAttribute(typeof(bool), getDataName: "humanMotion_GetData", hasPriority:true, label:"humanMotion", arrayConnector: false)]
        public GlyphDataPlug humanMotionPlug;
        
        /// <summary>
        /// Bound to the plug by the string humanMotion_GetData. An inactive target socket makes it
        /// throw GlyphInvalidDataException instead of returning false.
        /// </summary>
        public object humanMotion_GetData() {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // The bool is boxed to object to suit the plug's untyped getter.
            return _refTarget.humanMotion;
        }
        
        public override string GetTooltip() { return "humanMotion\r\n" + 
                    "\r\n" + 
                    "Returns true if the animation contains curve that drives a humanoid rig.\r\n" + 
                    "\r\n"; }
    }
}
