/*
 * Sets the world-space position of an IK hint on an Animator. Execute requires the Animator
 * socket, takes hint and hintPosition from their sockets when active and otherwise uses the stored
 * local_ values, then calls SetIKHintPosition and returns the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator followed by the AvatarIKHint enum and the Vector3 position, in
/// call order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.AvatarIKHint),typeof(UnityEngine.Vector3)})]
[GlyphNode("Animation/Animator/SetIKHintPosition",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetIKHintPosition (hint, hintPosition)")]
public class GlyphAnimatorSetIKHintPosition : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public UnityEngine.AvatarIKHint local_hint;
    [GlyphDataSocket(typeof(UnityEngine.AvatarIKHint),true,"hint","local_hint",false,true,false)]
    public GlyphDataSocket hintSocket;
    // Starts as the Vector3 default (0, 0, 0) until the socket supplies a position.
    public UnityEngine.Vector3 local_hintPosition;
    [GlyphDataSocket(typeof(UnityEngine.Vector3),true,"hintPosition","local_hintPosition",false,true,false)]
    public GlyphDataSocket hintPositionSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // This check runs before either local_ field is touched, so a failed run leaves the stored
        // hint and position intact.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(hintSocket.isItemActive){
            local_hint = hintSocket.GetData<UnityEngine.AvatarIKHint>();
        }
        if(hintPositionSocket.isItemActive){
            local_hintPosition = hintPositionSocket.GetData<UnityEngine.Vector3>();
        }
        // A hint socket that is never active leaves local_hint at the enum's default value.
        _refTarget.SetIKHintPosition(local_hint,local_hintPosition);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetIKHintPosition(AvatarIKHint hint, Vector3 hintPosition)\r\n\r\nSets the position of an IK hint.\r\n\r\nhintThe AvatarIKHint that is set.\r\nhintPositionThe position in world space.\r\n";
    }
}
}
