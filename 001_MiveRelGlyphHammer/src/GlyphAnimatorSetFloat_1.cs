/*
 * Calls Animator.SetFloat by parameter name with damping, taking each argument from its socket
 * when that socket is active and from the matching local_ field when it is not. Execute first
 * requires the Animator socket, then refreshes the four local_ fields from whichever sockets are
 * active, makes the call, and returns what the base Execute returns.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types list the Animator first and then the argument types in the order SetFloat takes
/// them: string, float, float, float.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(string),typeof(float),typeof(float),typeof(float)})]
[GlyphNode("Animation/Animator/SetFloat",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetFloat (name, value, dampTime, deltaTime)")]
public class GlyphAnimatorSetFloat_1 : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public string local_name;
    // The fourth attribute argument is the paired field's name as a string; the Animator socket
    // passes null there because it has no local_ field.
    [GlyphDataSocket(typeof(string),true,"name","local_name",false,true,false)]
    public GlyphDataSocket nameSocket;
    public float local_value;
    [GlyphDataSocket(typeof(float),true,"value","local_value",false,true,false)]
    public GlyphDataSocket valueSocket;
    public float local_dampTime;
    [GlyphDataSocket(typeof(float),true,"dampTime","local_dampTime",false,true,false)]
    public GlyphDataSocket dampTimeSocket;
    public float local_deltaTime;
    [GlyphDataSocket(typeof(float),true,"deltaTime","local_deltaTime",false,true,false)]
    public GlyphDataSocket deltaTimeSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // The Animator check comes before any local_ field is written, so a missing Animator
        // throws and leaves every field as it was after the last run.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(nameSocket.isItemActive){
            local_name = nameSocket.GetData<string>();
        }
        if(valueSocket.isItemActive){
            local_value = valueSocket.GetData<float>();
        }
        if(dampTimeSocket.isItemActive){
            local_dampTime = dampTimeSocket.GetData<float>();
        }
        if(deltaTimeSocket.isItemActive){
            local_deltaTime = deltaTimeSocket.GetData<float>();
        }
        // Inactive sockets keep earlier values. For example, with only value active and set to 3,
        // and earlier fields holding name "Speed", dampTime 0.2 and deltaTime 0.016, this becomes
        // SetFloat("Speed", 3, 0.2, 0.016).
        _refTarget.SetFloat(local_name,local_value,local_dampTime,local_deltaTime);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetFloat(String name, Float value, Float dampTime, Float deltaTime)\r\n\r\nSend float values to the Animator to affect transitions.\r\n\r\nname\r\nvalue\r\ndampTime\r\ndeltaTime\r\nid\r\n";
    }
}
}
