/*
 * Sets how strongly an IK hint pulls toward its position on an Animator. Execute requires the
 * Animator socket, refreshes hint and value from the active sockets, calls SetIKHintPositionWeight
 * with the resulting pair, and returns the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the AvatarIKHint enum and the float weight, in call order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.AvatarIKHint),typeof(float)})]
[GlyphNode("Animation/Animator/SetIKHintPositionWeight",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetIKHintPositionWeight (hint, value)")]
public class GlyphAnimatorSetIKHintPositionWeight : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public UnityEngine.AvatarIKHint local_hint;
    [GlyphDataSocket(typeof(UnityEngine.AvatarIKHint),true,"hint","local_hint",false,true,false)]
    public GlyphDataSocket hintSocket;
    // Starts at 0 until set, which keeps the pose from before IK.
    public float local_value;
    [GlyphDataSocket(typeof(float),true,"value","local_value",false,true,false)]
    public GlyphDataSocket valueSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // The exception is raised before the stored hint or weight can change.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(hintSocket.isItemActive){
            local_hint = hintSocket.GetData<UnityEngine.AvatarIKHint>();
        }
        if(valueSocket.isItemActive){
            local_value = valueSocket.GetData<float>();
        }
        // The weight blends between the animated position and the hint. For example, 0.25 moves
        // the joint a quarter of the way toward the hint; values carried over from a previous run
        // apply when the value socket is inactive.
        _refTarget.SetIKHintPositionWeight(local_hint,local_value);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetIKHintPositionWeight(AvatarIKHint hint, Float value)\r\n\r\nSets the translative weight of an IK hint (0 = at the original animation before IK, 1 = at the hint).\r\n\r\nhintThe AvatarIKHint that is set.\r\nvalueThe translative weight.\r\n";
    }
}
}
