/*
 * Exposes Animator.isInitialized as a bool output that is evaluated on each read.
 * isInitialized_GetData takes the Animator from its socket and reports whether it initialized
 * successfully, with no Execute step and no cached value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/IsInitialized", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsInitialized_Get")]
    public class GlyphAnimatorIsInitialized_Get : GlyphNoOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(bool), "isInitialized_GetData", true, "isInitialized", false, false)]
        public GlyphDataPlug isInitializedPlug;
        // An inactive Animator socket throws GlyphInvalidDataException. This read therefore never
        // reports false for a missing Animator; it only answers for an Animator that is present.
        public object isInitialized_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            return _refTarget.isInitialized;
        }
        public override string GetTooltip()
        {
            return "" + 
            "isInitialized" + "\r\n" + 
            "" + "\r\n" + 
            "Returns whether the animator is initialized successfully." + "\r\n" + 
            "" + "\r\n";
        }
    }
}
