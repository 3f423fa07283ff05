/*
 * Sets an integer Animator parameter chosen by integer id instead of by name. It shares the
 * SetInteger menu path with the name-based node and differs only in its functionSignature and id
 * socket. Execute requires the Animator socket, refreshes id and value, calls SetInteger, and
 * returns the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the int id and the int value.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(int),typeof(int)})]
[GlyphNode("Animation/Animator/SetInteger",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetInteger (id, value)")]
public class GlyphAnimatorSetInteger_1 : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    // Starts at 0 and keeps the last id supplied through its socket.
    public int local_id;
    [GlyphDataSocket(typeof(int),true,"id","local_id",false,true,false)]
    public GlyphDataSocket idSocket;
    public int local_value;
    [GlyphDataSocket(typeof(int),true,"value","local_value",false,true,false)]
    public GlyphDataSocket valueSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // Thrown before either int field is overwritten.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(idSocket.isItemActive){
            local_id = idSocket.GetData<int>();
        }
        if(valueSocket.isItemActive){
            local_value = valueSocket.GetData<int>();
        }
        // Both arguments are ints, so the order matters: the first is the parameter id and the
        // second is the value to store.
        _refTarget.SetInteger(local_id,local_value);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetInteger(Int id, Int value)\r\n\r\nSee IAnimatorControllerPlayable.SetInteger.\r\n\r\nname\r\nvalue\r\nid\r\n";
    }
}
}
