/*
 * Sets the translative weight of an IK goal on an Animator. Execute requires the Animator socket,
 * refreshes goal and weight from the active sockets, calls SetIKPositionWeight, and returns the
 * base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the AvatarIKGoal enum and the float weight, in call order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.AvatarIKGoal),typeof(float)})]
[GlyphNode("Animation/Animator/SetIKPositionWeight",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetIKPositionWeight (goal, value)")]
public class GlyphAnimatorSetIKPositionWeight : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public UnityEngine.AvatarIKGoal local_goal;
    [GlyphDataSocket(typeof(UnityEngine.AvatarIKGoal),true,"goal","local_goal",false,true,false)]
    public GlyphDataSocket goalSocket;
    // Starts at 0, which leaves the goal with no effect on the pose until a weight is supplied.
    public float local_value;
    [GlyphDataSocket(typeof(float),true,"value","local_value",false,true,false)]
    public GlyphDataSocket valueSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // The check comes before any local_ field is written, so nothing changes on failure.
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
        // For example, a weight of 0.5 places the limb halfway between its animated position and
        // the goal position set by SetIKPosition. An inactive value socket reuses the last stored
        // weight.
        _refTarget.SetIKPositionWeight(local_goal,local_value);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetIKPositionWeight(AvatarIKGoal goal, Float value)\r\n\r\nSets the translative weight of an IK goal (0 = at the original animation before IK, 1 = at the goal).\r\n\r\ngoalThe AvatarIKGoal that is set.\r\nvalueThe translative weight.\r\n";
    }
}
}
