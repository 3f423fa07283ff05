/*
 * Sets AnimationClip.wrapMode from the graph. Execute reads the clip from the prioritized socket
 * and takes a WrapMode from wrapModeSocket when that socket is active. It assigns the mode to the
 * clip before the base execution.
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
    [GlyphNode("Animation/AnimationClip/WrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WrapMode_Set")]
    [GlyphSupportsPlug(typeof(AnimationClip), typeof(WrapMode))]
    public class GlyphAnimationClipWrapMode : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// wrapMode
        /// Sets the default wrap mode used in the animation state.
        /// </summary>
        public WrapMode local_wrapMode = new WrapMode();
        /// <summary>
        /// Refers to local_wrapMode by its string name, so the field and this string change
        /// together.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(WrapMode), true, "wrapMode", "local_wrapMode", false, true, false)]
        public GlyphDataSocket wrapModeSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            // An inactive socket reuses the stored value; on a fresh node that is new WrapMode(),
            // the enum's zero value.
            if (wrapModeSocket.isItemActive) {
                local_wrapMode = wrapModeSocket.GetData<WrapMode>();
            }
            // Affects only this clip; the Animation-component node sets the wrap mode on an
            // Animation instead.
            _refTarget.wrapMode = local_wrapMode;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "wrapMode\r\n" + 
                    "\r\n" + 
                    "Sets the default wrap mode used in the animation state.\r\n" + 
                    "\r\n"; }
    }
}
