/*
 * Exposes AnimationClip.ClearCurves as a graph node that needs only the target clip. Execute
 * fetches the clip from the prioritized socket, clears its curves, then defers to the base
 * execution.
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
    /// Documentation: https://docs.unity3d.com/ScriptReference/AnimationClip.ClearCurves.html
    /// </summary>
    [GlyphNode("Animation/AnimationClip/ClearCurves", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ClearCurves ()")]
    [GlyphSupportsPlug(typeof(AnimationClip))]
    public class GlyphAnimationClipClearCurves : GlyphOp {
        public AnimationClip _refTarget = null;
        [GlyphDataSocketAttribute(typeof(AnimationClip), true, "AnimationClip", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The target is mandatory: an inactive socket raises GlyphInvalidDataException
            // carrying that socket, and nothing on the clip is touched.
            if (_refTargetSocket.isItemActive == false) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<AnimationClip>();
            _refTarget.ClearCurves();
            // Reached only after ClearCurves returns, so a failing clear skips the base call.
            return base.Execute(addl);
        }
        
        public override string GetTooltip() { return "Void AnimationClip.ClearCurves()\r\n" + 
                    "\r\n" + 
                    "Clears all curves from the clip.\r\n" + 
                    "\r\n"; }
    }
}
