/*
 * Exposes Animator.isMatchingTarget as a bool output that is evaluated at read time.
 * isMatchingTarget_GetData fetches the Animator from its socket and returns whether automatic
 * target matching is active at that moment.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/IsMatchingTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsMatchingTarget_Get")]
    public class GlyphAnimatorIsMatchingTarget_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "isMatchingTarget_GetData", true, "isMatchingTarget", false, false)]
        public GlyphDataPlug isMatchingTargetPlug;
        // No value is cached, so the output follows matching as it starts and ends. An inactive
        // Animator socket throws GlyphInvalidDataException.
        public object isMatchingTarget_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // _refTarget is refreshed on each read and holds the last Animator fetched.
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.isMatchingTarget;
        }
        public override string GetTooltip()
        {
            return "" + 
            "isMatchingTarget" + "\r\n" + 
            "" + "\r\n" + 
            "If automatic matching is active." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
