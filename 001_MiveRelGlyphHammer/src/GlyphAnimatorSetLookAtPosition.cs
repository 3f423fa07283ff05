/*
 * Sets the world-space point an Animator looks at. Execute requires the Animator socket, replaces
 * the stored position only when its socket is active, calls SetLookAtPosition, and returns the
 * base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator and the Vector3 target, in call order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(UnityEngine.Vector3)})]
[GlyphNode("Animation/Animator/SetLookAtPosition",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetLookAtPosition (lookAtPosition)")]
public class GlyphAnimatorSetLookAtPosition : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    // Starts at (0, 0, 0) and keeps the last supplied target between runs.
    public UnityEngine.Vector3 local_lookAtPosition;
    [GlyphDataSocket(typeof(UnityEngine.Vector3),true,"lookAtPosition","local_lookAtPosition",false,true,false)]
    public GlyphDataSocket lookAtPositionSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // The check comes before the position is read, so a failure leaves the stored target as it
        // was.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(lookAtPositionSocket.isItemActive){
            local_lookAtPosition = lookAtPositionSocket.GetData<UnityEngine.Vector3>();
        }
        // Only the target is set here. How much the character turns toward it depends on the
        // look-at weights set by the SetLookAtWeight node.
        _refTarget.SetLookAtPosition(local_lookAtPosition);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetLookAtPosition(Vector3 lookAtPosition)\r\n\r\nSets the look at position.\r\n\r\nlookAtPositionThe position to lookAt.\r\n";
    }
}
}
