/*
 * Exposes Animator.isHuman as a bool output that is read on demand. Each read of isHumanPlug runs
 * isHuman_GetData, which takes the Animator from its socket and returns the live property: true
 * for a humanoid rig and false for a generic one.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/IsHuman", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsHuman_Get")]
    public class GlyphAnimatorIsHuman_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "isHuman_GetData", true, "isHuman", false, false)]
        public GlyphDataPlug isHumanPlug;
        // With no active Animator socket the read throws GlyphInvalidDataException, so there is no
        // default answer.
        public object isHuman_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // _refTarget is refreshed on every read, so it only mirrors the last Animator seen.
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.isHuman;
        }
        public override string GetTooltip()
        {
            return "" + 
            "isHuman" + "\r\n" + 
            "" + "\r\n" + 
            "Returns true if the current rig is humanoid, false if it is generic." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
