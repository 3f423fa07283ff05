/*
 * Exposes Animator.hasRootMotion as a bool output. The value is read lazily: whenever the output
 * is pulled, hasRootMotion_GetData fetches the Animator from its socket and returns the current
 * flag, with no Execute step involved.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/HasRootMotion", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasRootMotion_Get")]
    public class GlyphAnimatorHasRootMotion_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "hasRootMotion_GetData", true, "hasRootMotion", false, false)]
        public GlyphDataPlug hasRootMotionPlug;
        // Requires an active Animator socket and otherwise throws GlyphInvalidDataException.
        // _refTarget is overwritten on each read, so it holds only the Animator from the latest
        // call.
        public object hasRootMotion_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.hasRootMotion;
        }
        public override string GetTooltip()
        {
            return "" + 
            "hasRootMotion" + "\r\n" + 
            "" + "\r\n" + 
            "Returns true if the current rig has root motion." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
