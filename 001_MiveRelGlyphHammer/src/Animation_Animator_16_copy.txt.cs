/*
 * Calls Animator.InterruptMatchTarget when the node executes. The node has no data output: Execute
 * reads the Animator, takes completeMatch from its socket when that socket is active, makes the
 * call, and then returns the result of base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(bool)})]
    [GlyphNode("Animation/Animator/InterruptMatchTarget", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "InterruptMatchTarget (completeMatch)")]
    public class GlyphAnimatorInterruptMatchTarget : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback for the completeMatch input. It keeps its last value when the socket is
        // inactive, so it stays false only until a run or a setting changes it.
        public bool local_completeMatch;
        [GlyphDataSocket(typeof(bool), true, "completeMatch", "local_completeMatch", false, true, false)]
        public GlyphDataSocket completeMatchSocket;
        // An inactive Animator socket throws GlyphInvalidDataException before any interrupt is
        // issued.
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            if(completeMatchSocket.isItemActive)
            {
                local_completeMatch = (bool)completeMatchSocket.GetData<bool>();
            }
            _refTarget.InterruptMatchTarget(local_completeMatch);
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "" + 
            "Void Animator.InterruptMatchTarget(Bool completeMatch)" + "\r\n" + 
            "" + "\r\n" + 
            "Interrupts the automatic target matching." + "\r\n" + 
            "" + "\r\n" + 
            "completeMatch" + "\r\n";
        }
    }
}
