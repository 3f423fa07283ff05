/*
 * Sets the rotational weight of an IK goal on an Animator. Execute requires the Animator socket,
 * refreshes goal and weight from the active sockets, calls SetIKRotationWeight, and returns the
 * base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the AvatarIKGoal enum and the float weight, in call order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.AvatarIKGoal),typeof(float)})]
[GlyphNode("Animation/Animator/SetIKRotationWeight",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetIKRotationWeight (goal, value)")]
public class GlyphAnimatorSetIKRotationWeight : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public UnityEngine.AvatarIKGoal local_goal;
    [GlyphDataSocket(typeof(UnityEngine.AvatarIKGoal),true,"goal","local_goal",false,true,false)]
    public GlyphDataSocket goalSocket;
    // Starts at 0, which keeps the animated rotation until a weight is supplied.
    public float local_value;
    [GlyphDataSocket(typeof(float),true,"value","local_value",false,true,false)]
    public GlyphDataSocket valueSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // Thrown before any local_ field is assigned, so the stored goal and weight survive a
        // failed run.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(goalSocket.isItemActive){
            local_goal = goalSocket.GetData<UnityEngine.AvatarIKGoal>();
        }
        if(valueSocket.isItemActive){
            local_value = valueSocket.GetData<float>();
        }
        // For example, 0.75 turns the limb three quarters of the way from its animated rotation
        // toward the rotation set by SetIKRotation.
        _refTarget.SetIKRotationWeight(local_goal,local_value);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetIKRotationWeight(AvatarIKGoal goal, Float value)\r\n\r\nSets the rotational weight of an IK goal (0 = rotation before IK, 1 = rotation at the IK goal).\r\n\r\ngoalThe AvatarIKGoal that is set.\r\nvalueThe rotational weight.\r\n";
    }
}
}
