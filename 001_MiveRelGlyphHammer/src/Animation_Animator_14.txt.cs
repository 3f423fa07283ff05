/*
 * Exposes Animator.gravityWeight as a float output that is computed on each read.
 * gravityWeight_GetData takes the Animator from its socket and returns the weight for the
 * animations currently playing, so two reads in different frames can differ.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(float)})]
    [GlyphNode("Animation/Animator/GravityWeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GravityWeight_Get")]
    public class GlyphAnimatorGravityWeight_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(float), "gravityWeight_GetData", true, "gravityWeight", false, false)]
        public GlyphDataPlug gravityWeightPlug;
        // The float is returned as object, so callers receive a boxed value. An inactive Animator
        // socket throws GlyphInvalidDataException instead of yielding 0.
        public object gravityWeight_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.gravityWeight;
        }
        public override string GetTooltip()
        {
            return "" + 
            "gravityWeight" + "\r\n" + 
            "" + "\r\n" + 
            "The current gravity weight based on current animations that are played." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
