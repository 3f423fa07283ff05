/*
 * Reads AnimationClip.length for the graph. When lengthPlug is queried, length_GetData takes the
 * clip from the target socket and returns its length in seconds.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip-length.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/Length", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Length_Get")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphAnimationClipLength_Get : GlyphNoOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// length
        /// Animation length in seconds. (Read Only)
        /// </summary>
        [GlyphDataPlugAttribute(typeof(float), getDataName: "length_GetData", hasPriority:true, label:"length", arrayConnector: false)]
        public GlyphDataPlug lengthPlug;
        
        /// <summary>
        /// Tied to the plug by the string length_GetData, so renames must match; the clip is
        /// fetched afresh on each query.
        /// </summary>
        public object length_GetData() {
            // An inactive target socket throws GlyphInvalidDataException, so an unwired node
            // reports no length.
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // Seconds as a float, boxed to object; for example, a clip lasting two and a half
            // seconds yields 2.5f.
            return _refTarget.length;
        }
        
        public override string GetTooltip() { return "length\r\n" + 
                    "\r\n" + 
                    "Animation length in seconds. (Read Only)\r\n" + 
                    "\r\n"; }
    }
}
