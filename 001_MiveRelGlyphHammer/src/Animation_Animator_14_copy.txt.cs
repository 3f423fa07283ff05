/*
 * Exposes Animator.humanScale as a float output that is read on demand. humanScale_GetData pulls
 * the Animator from its socket and returns the Avatar's scale, which the tooltip gives as 1 for a
 * generic rig.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(float)})]
    [GlyphNode("Animation/Animator/HumanScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HumanScale_Get")]
    public class GlyphAnimatorHumanScale_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "humanScale_GetData", true, "humanScale", false, false)]
        public GlyphDataPlug humanScalePlug;
        // No result is kept between reads, so each call fetches the Animator again. An inactive
        // socket throws GlyphInvalidDataException instead of returning a number.
        public object humanScale_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.humanScale;
        }
        // The lines are joined with \r\n, and the empty strings add the blank lines before and
        // after the description.
        public override string GetTooltip()
        {
            return "" + 
            "humanScale" + "\r\n" + 
            "" + "\r\n" + 
            "Returns the scale of the current Avatar for a humanoid rig, (1 by default if the rig is generic)." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
