/*
 * Sets the world-space rotation of an IK goal on an Animator. Execute requires the Animator
 * socket, takes goal and goalRotation from their sockets when active and otherwise uses the stored
 * local_ values, calls SetIKRotation, and returns the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the AvatarIKGoal enum and the Quaternion rotation, in call
/// order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.AvatarIKGoal),typeof(UnityEngine.Quaternion)})]
[GlyphNode("Animation/Animator/SetIKRotation",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetIKRotation (goal, goalRotation)")]
public class GlyphAnimatorSetIKRotation : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public UnityEngine.AvatarIKGoal local_goal;
    [GlyphDataSocket(typeof(UnityEngine.AvatarIKGoal),true,"goal","local_goal",false,true,false)]
    public GlyphDataSocket goalSocket;
    // Keeps the last supplied rotation between runs whenever its socket is inactive.
    public UnityEngine.Quaternion local_goalRotation;
    [GlyphDataSocket(typeof(UnityEngine.Quaternion),true,"goalRotation","local_goalRotation",false,true,false)]
    public GlyphDataSocket goalRotationSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // The check runs before goal or rotation are read, so a failure leaves both stored values
        // as they were.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(goalSocket.isItemActive){
            local_goal = goalSocket.GetData<UnityEngine.AvatarIKGoal>();
        }
        if(goalRotationSocket.isItemActive){
            local_goalRotation = goalRotationSocket.GetData<UnityEngine.Quaternion>();
        }
        // Only the rotation target is set here. How far the limb turns toward it depends on the
        // rotation weight, which the SetIKRotationWeight node sets separately.
        _refTarget.SetIKRotation(local_goal,local_goalRotation);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetIKRotation(AvatarIKGoal goal, Quaternion goalRotation)\r\n\r\nSets the rotation of an IK goal.\r\n\r\ngoalThe AvatarIKGoal that is set.\r\ngoalRotationThe rotation in world space.\r\n";
    }
}
}
