/*
 * Asks whether an Animator parameter, given by name, is driven by a curve. Execute reads the
 * Animator and, when its socket is active, the name string, calls IsParameterControlledByCurve
 * with that name, and stores the bool in retValue for ResultGetData.
 * GlyphAnimatorIsParameterControlledByCurve_1 makes the same check by int id.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new System.Type[] {typeof(UnityEngine.Animator),typeof(string)})]
    [GlyphSupportsSocket(new System.Type[] {typeof(bool)})]
    [GlyphNode("Animation/Animator/IsParameterControlledByCurve", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsParameterControlledByCurve (name)")]
    public class GlyphAnimatorIsParameterControlledByCurve : GlyphOp
    {
        public UnityEngine.Animator _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.Animator), true, "Animator", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        // Fallback name, named by string in the socket attribute. When nameSocket is inactive it
        // keeps whatever it last held.
        public string local_name;
        [GlyphDataSocket(typeof(string), true, "name", "local_name", false, true, false)]
        public GlyphDataSocket nameSocket;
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
            if(nameSocket.isItemActive)
            {
                local_name = (string)nameSocket.GetData<string>();
            }
            // The name is passed through unchanged, so any lookup happens inside the Animator.
            retValue = _refTarget.IsParameterControlledByCurve(local_name);
            return base.Execute(addl);
        }

        public object ResultGetData()
        {
            // Returns the cached bool from the last Execute.
            return retValue;
        }

        public override string GetTooltip()
        {
            return "" + 
            "Bool Animator.IsParameterControlledByCurve(String name)" + "\r\n" + 
            "" + "\r\n" + 
            "See IAnimatorControllerPlayable.IsParameterControlledByCurve." + "\r\n" + 
            "" + "\r\n" + 
            "name" + "\r\n" + 
            "id" + "\r\n";
        }
    }
}
