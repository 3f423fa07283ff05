/*
 * Reads the next state info of one Animator layer when the node executes. Execute gets the
 * Animator and the layer index, calls GetNextAnimatorStateInfo, and stores the AnimatorStateInfo
 * in retValue, which ResultGetData returns. Because AnimatorStateInfo is a struct, each read boxes
 * a copy of the stored value, so readers can't change retValue through it.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(UnityEngine.AnimatorStateInfo)})]
    [GlyphNode("Animation/Animator/GetNextAnimatorStateInfo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetNextAnimatorStateInfo (layerIndex)")]
    public class GlyphAnimatorGetNextAnimatorStateInfo : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Layer fallback: it is taken from layerIndexSocket only when that socket is active.
        // Otherwise the previous value, 0 unless set, is queried again.
        public int local_layerIndex;
        [GlyphDataSocket(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket;
        public UnityEngine.AnimatorStateInfo retValue;
        [GlyphDataPlug(typeof(UnityEngine.AnimatorStateInfo), "ResultGetData", true, "AnimatorStateInfo", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            if(layerIndexSocket.isItemActive)
            {
                local_layerIndex = (int)layerIndexSocket.GetData<int>();
            }
            // The result is stored before base.Execute runs, so it is in place by the time this
            // method returns.
            retValue = _refTarget.GetNextAnimatorStateInfo(local_layerIndex);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "AnimatorStateInfo Animator.GetNextAnimatorStateInfo(Int layerIndex)" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.GetNextAnimatorStateInfo." + "\r\n" + 
            "" + "\r\n" + 
            "layerIndex" + "\r\n";
        }
    }
}
