/*
 * Fetches the clip infos for the next state of one Animator layer when the node executes. Execute
 * reads the Animator and the layer index, calls GetNextAnimatorClipInfo, and keeps the returned
 * array in retValue. ResultGetData returns that same array reference, and the plug attribute
 * declares the type as AnimatorClipInfo[].
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(UnityEngine.AnimatorClipInfo)})]
    [GlyphNode("Animation/Animator/GetNextAnimatorClipInfo", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetNextAnimatorClipInfo (layerIndex)")]
    public class GlyphAnimatorGetNextAnimatorClipInfo : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Layer fallback, reused from the previous run when layerIndexSocket is inactive.
        public int local_layerIndex;
        [GlyphDataSocket(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket;
        // Holds the array from the latest Execute. Each run replaces it rather than merging into
        // it, and before the first run it is the field's default.
        public UnityEngine.AnimatorClipInfo[] retValue;
        [GlyphDataPlug(typeof(UnityEngine.AnimatorClipInfo[]), "ResultGetData", true, "AnimatorClipInfo", true, false)]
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
            retValue = _refTarget.GetNextAnimatorClipInfo(local_layerIndex);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "AnimatorClipInfo[] Animator.GetNextAnimatorClipInfo(Int layerIndex)" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.GetNextAnimatorClipInfo." + "\r\n" + 
            "" + "\r\n" + 
            "layerIndex" + "\r\n";
        }
    }
}
