/*
 * Tests whether one layer of an Animator is in the middle of a transition when the node executes.
 * Execute takes the Animator and, if its socket is active, the layer index, calls IsInTransition,
 * and caches the bool in retValue for ResultGetData to return. Reads between executions see the
 * cached value, so it can lag behind the Animator.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/IsInTransition", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsInTransition (layerIndex)")]
    public class GlyphAnimatorIsInTransition : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Layer fallback: it is read from layerIndexSocket only when that socket is active.
        // Otherwise the previous value, 0 unless set, is used again.
        public int local_layerIndex;
        [GlyphDataSocket(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket;
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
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
            retValue = _refTarget.IsInTransition(local_layerIndex);
            return base.Execute(addl);
        }

        // Returns the value from the last Execute, which is false before the first one.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "Bool Animator.IsInTransition(Int layerIndex)" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.IsInTransition." + "\r\n" + 
            "" + "\r\n" + 
            "layerIndex" + "\r\n";
        }
    }
}
