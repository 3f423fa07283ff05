/*
 * Fetches one of an Animator's controller parameters by index when the node executes. Execute
 * reads the Animator and the index, calls GetParameter, and caches the AnimatorControllerParameter
 * in retValue, and ResultGetData only returns that cached object. The output therefore reflects
 * the last execution, and before the first one it is the field's default.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(UnityEngine.AnimatorControllerParameter)})]
    [GlyphNode("Animation/Animator/GetParameter", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetParameter (index)")]
    public class GlyphAnimatorGetParameter : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Index fallback, kept from the previous run when indexSocket is inactive. For example, a
        // node that last read 3 keeps asking for parameter 3.
        public int local_index;
        [GlyphDataSocket(typeof(int), true, "index", "local_index", false, true, false)]
        public GlyphDataSocket indexSocket;
        public UnityEngine.AnimatorControllerParameter retValue;
        [GlyphDataPlug(typeof(UnityEngine.AnimatorControllerParameter), "ResultGetData", true, "AnimatorControllerParameter", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl=null)
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = (UnityEngine.Animator)_refTargetSocket.GetData<UnityEngine.Animator>();
            if(indexSocket.isItemActive)
            {
                local_index = (int)indexSocket.GetData<int>();
            }
            // The index goes to GetParameter unchanged, because this node does no range check of
            // its own.
            retValue = _refTarget.GetParameter(local_index);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "AnimatorControllerParameter Animator.GetParameter(Int index)" + "\r\n" + 
            "" + "\r\n" + 
            "See AnimatorController.GetParameter." + "\r\n" + 
            "" + "\r\n" + 
            "index" + "\r\n";
        }
    }
}
