/*
 * Sets the world-space position of an IK goal on an Animator. Execute requires the Animator
 * socket, takes goal and goalPosition from their sockets when active and otherwise uses the stored
 * local_ values, calls SetIKPosition, and returns the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the AvatarIKGoal enum and the Vector3 position, in call
/// order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.AvatarIKGoal),typeof(UnityEngine.Vector3)})]
[GlyphNode("Animation/Animator/SetIKPosition",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetIKPosition (goal, goalPosition)")]
public class GlyphAnimatorSetIKPosition : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public UnityEngine.AvatarIKGoal local_goal;
    [GlyphDataSocket(typeof(UnityEngine.AvatarIKGoal),true,"goal","local_goal",false,true,false)]
    public GlyphDataSocket goalSocket;
    // Holds the last supplied position and starts at (0, 0, 0).
    public UnityEngine.Vector3 local_goalPosition;
    [GlyphDataSocket(typeof(UnityEngine.Vector3),true,"goalPosition","local_goalPosition",false,true,false)]
    public GlyphDataSocket goalPositionSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // Checked first, so a missing Animator throws before goal or position are updated.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(goalSocket.isItemActive){
            local_goal = goalSocket.GetData<UnityEngine.AvatarIKGoal>();
        }
        if(goalPositionSocket.isItemActive){
            local_goalPosition = goalPositionSocket.GetData<UnityEngine.Vector3>();
        }
        // Only the position is set here. How far the limb follows depends on the goal's position
        // weight, which the SetIKPositionWeight node sets separately.
        _refTarget.SetIKPosition(local_goal,local_goalPosition);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetIKPosition(AvatarIKGoal goal, Vector3 goalPosition)\r\n\r\nSets the position of an IK goal.\r\n\r\ngoalThe AvatarIKGoal that is set.\r\ngoalPositionThe position in world space.\r\n";
    }
}
}
