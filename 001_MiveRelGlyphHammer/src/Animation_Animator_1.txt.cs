/*
 * Wraps Animator.HasState as an executed node. Execute reads the Animator and the two int inputs,
 * calls HasState, and stores the answer in retValue, which ResultGetData then hands out. Because
 * the result is cached, reading the Boolean output before Execute has run gives false, the field's
 * default, or else whatever the last run left.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(int), typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/HasState", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasState (layerIndex, stateID)")]
    public class GlyphAnimatorHasState : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback layer index, named by string in the socket attribute below. It is overwritten
        // only when layerIndexSocket is active, so an inactive socket reuses the last value read:
        // for example 2 from a previous run, or 0 if it was never set.
        public int local_layerIndex;
        [GlyphDataSocket(typeof(int), true, "layerIndex", "local_layerIndex", false, true, false)]
        public GlyphDataSocket layerIndexSocket;
        // Fallback state id, handled the same way as local_layerIndex: it keeps the previous run's
        // value when stateIDSocket is inactive.
        public int local_stateID;
        [GlyphDataSocket(typeof(int), true, "stateID", "local_stateID", false, true, false)]
        public GlyphDataSocket stateIDSocket;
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
            if(stateIDSocket.isItemActive)
            {
                local_stateID = (int)stateIDSocket.GetData<int>();
            }
            retValue = _refTarget.HasState(local_layerIndex, local_stateID);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "Bool Animator.HasState(Int layerIndex, Int stateID)" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.HasState." + "\r\n" + 
            "" + "\r\n" + 
            "layerIndex" + "\r\n" + 
            "stateID" + "\r\n";
        }
    }
}
