/*
 * Exposes Animator.hasBoundPlayables as a bool output that is evaluated when read, not when the
 * graph executes. hasBoundPlayables_GetData fetches the Animator from its socket each time and
 * returns whether any playables are bound to it.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/HasBoundPlayables", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasBoundPlayables_Get")]
    public class GlyphAnimatorHasBoundPlayables_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "hasBoundPlayables_GetData", true, "hasBoundPlayables", false, false)]
        public GlyphDataPlug hasBoundPlayablesPlug;
        // Throws GlyphInvalidDataException when the Animator socket is inactive. The plug
        // attribute above names this method in a string, so a rename must update both.
        public object hasBoundPlayables_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.hasBoundPlayables;
        }
        public override string GetTooltip()
        {
            return "" + 
            "hasBoundPlayables" + "\r\n" + 
            "" + "\r\n" + 
            "Returns true if Animator has any playables assigned to it." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
