/*
 * Sets an integer Animator parameter chosen by name. Execute requires the Animator socket, updates
 * name and value from the active sockets while keeping stored values for inactive ones, calls
 * SetInteger, and returns the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the string name and the int value, in call order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(string),typeof(int)})]
[GlyphNode("Animation/Animator/SetInteger",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetInteger (name, value)")]
public class GlyphAnimatorSetInteger : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    // Starts as null and keeps the last name supplied by its socket.
    public string local_name;
    [GlyphDataSocket(typeof(string),true,"name","local_name",false,true,false)]
    public GlyphDataSocket nameSocket;
    public int local_value;
    [GlyphDataSocket(typeof(int),true,"value","local_value",false,true,false)]
    public GlyphDataSocket valueSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // The check comes before name or value are read, so a missing Animator leaves both fields
        // unchanged.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(nameSocket.isItemActive){
            local_name = nameSocket.GetData<string>();
        }
        if(valueSocket.isItemActive){
            local_value = valueSocket.GetData<int>();
        }
        // For example, with the name socket inactive after an earlier run set it to "State", and
        // value now 2, the call is SetInteger("State", 2).
        _refTarget.SetInteger(local_name,local_value);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetInteger(String name, Int value)\r\n\r\nSee IAnimatorControllerPlayable.SetInteger.\r\n\r\nname\r\nvalue\r\nid\r\n";
    }
}
}
