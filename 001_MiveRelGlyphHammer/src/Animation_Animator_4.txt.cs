/*
 * Asks whether an Animator parameter, identified by its int id, is driven by a curve. The check
 * runs in Execute, which reads the Animator and the id, calls IsParameterControlledByCurve, and
 * stores the bool in retValue; ResultGetData returns that stored value.
 * GlyphAnimatorIsParameterControlledByCurve is the variant that takes a name.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator), typeof(int)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/IsParameterControlledByCurve", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsParameterControlledByCurve (id)")]
    public class GlyphAnimatorIsParameterControlledByCurve_1 : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback parameter id, named by string in the socket attribute. Whenever idSocket is
        // inactive it stays at its previous value, which is 0 unless it was set.
        public int local_id;
        [GlyphDataSocket(typeof(int), true, "id", "local_id", false, true, false)]
        public GlyphDataSocket idSocket;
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
            if(idSocket.isItemActive)
            {
                local_id = (int)idSocket.GetData<int>();
            }
            retValue = _refTarget.IsParameterControlledByCurve(local_id);
            return base.Execute(addl);
        }

        // Returns the cached answer, so a read before Execute gives false, and later reads give
        // the last run's result.
        public object ResultGetData()
        {
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "Bool Animator.IsParameterControlledByCurve(Int id)" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.IsParameterControlledByCurve." + "\r\n" + 
            "" + "\r\n" + 
            "name" + "\r\n" + 
            "id" + "\r\n";
        }
    }
}
