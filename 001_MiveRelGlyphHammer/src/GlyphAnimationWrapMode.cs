/*
 * Sets wrapMode on an Animation component rather than on a clip. Execute reads the Animation from
 * the prioritized socket and takes a WrapMode from wrapModeSocket when that socket is active. It
 * assigns the mode, then runs the base execution.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/Animation-wrapMode.html
    /// </summary>
    [GlyphNode("Animation/Animation/WrapMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WrapMode_Set")]
    [GlyphSupportsPlug(typeof(Animation), typeof(WrapMode))]
    public class GlyphAnimationWrapMode : GlyphOp {
        /// <summary>
        /// Typed as Animation, so this node wires to Animation components, not AnimationClip
        /// sources.
        /// </summary>
        public Animation _refTarget = null;
        [GlyphDataSocketAttribute(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// wrapMode
        /// How should time beyond the playback range of the clip be treated?
        /// </summary>
        public WrapMode local_wrapMode = new WrapMode();
        /// <summary>
        /// Names local_wrapMode by string, so renames must keep the two in step.
        /// </summary>
        [GlyphDataSocketAttribute(typeof(WrapMode), true, "wrapMode", "local_wrapMode", false, true, false)]
        public GlyphDataSocket wrapModeSocket;
        
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Animation>();
            // When the socket is inactive, the stored value is reused; a fresh node writes new
            // WrapMode(), the enum's zero value.
            if (wrapModeSocket.isItemActive) {
                local_wrapMode = wrapModeSocket.GetData<WrapMode>();
            }
            // Written before base.Execute, so a failing assignment skips the base call.
            _refTarget.wrapMode = local_wrapMode;
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "wrapMode\r\n" + 
                    "\r\n" + 
                    "How should time beyond the playback range of the clip be treated?\r\n" + 
                    "\r\n"; }
    }
}
