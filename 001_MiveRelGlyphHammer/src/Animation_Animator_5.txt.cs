/*
 * Counts the clips in the next state of one Animator layer when the node executes. Execute reads
 * the Animator and the layer index, calls GetNextAnimatorClipInfoCount, and stores the int in
 * retValue, which ResultGetData later hands to readers. The count is a snapshot from that run, not
 * a live value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(int)})]
    [GlyphNode("Animation/Animator/GetNextAnimatorClipInfoCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetNextAnimatorClipInfoCount (layerIndex)")]
    public class GlyphAnimatorGetNextAnimatorClipInfoCount : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Layer fallback used when layerIndexSocket is inactive. It is not reset between runs, so
        // a node that last read layer 1 keeps querying layer 1.
        public int local_layerIndex;
        [GlyphDataSocket(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket;
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        // Throws GlyphInvalidDataException before touching the layer input if the Animator socket
        // is inactive.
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
            retValue = _refTarget.GetNextAnimatorClipInfoCount(local_layerIndex);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "Int Animator.GetNextAnimatorClipInfoCount(Int layerIndex)" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.GetNextAnimatorClipInfoCount." + "\r\n" + 
            "" + "\r\n" + 
            "layerIndex" + "\r\n";
        }
    }
}
