/*
 * Exposes Animator.isOptimizable as a bool output that is computed on demand.
 * isOptimizable_GetData fetches the Animator from its socket and, as the tooltip states, returns
 * whether its rig can be optimized with AnimatorUtility.OptimizeTransformHierarchy.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/IsOptimizable", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsOptimizable_Get")]
    public class GlyphAnimatorIsOptimizable_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "isOptimizable_GetData", true, "isOptimizable", false, false)]
        public GlyphDataPlug isOptimizablePlug;
        // Evaluated afresh on every read, with no Execute step. Throws GlyphInvalidDataException
        // when the Animator socket is inactive instead of answering false.
        public object isOptimizable_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.isOptimizable;
        }
        // Builds the hover text as the name, a blank line, the description and another blank line,
        // each ended with \r\n.
        public override string GetTooltip()
        {
            return "" + 
            "isOptimizable" + "\r\n" + 
            "" + "\r\n" + 
            "Returns true if the current rig is optimizable with AnimatorUtility.OptimizeTransformHierarchy." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
