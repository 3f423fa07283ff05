/*
 * Calls Animator.SetFloat with an integer parameter id and with damping, so it pairs the id lookup
 * of one SetFloat node with the four arguments of the other. Execute requires the Animator socket,
 * updates id, value, dampTime and deltaTime from the active sockets, calls SetFloat, and returns
 * the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The types follow the call order: Animator target, then int, float, float, float.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(int),typeof(float),typeof(float),typeof(float)})]
[GlyphNode("Animation/Animator/SetFloat",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetFloat (id, value, dampTime, deltaTime)")]
public class GlyphAnimatorSetFloat_3 : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    public int local_id;
    [GlyphDataSocket(typeof(int),true,"id","local_id",false,true,false)]
    public GlyphDataSocket idSocket;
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
        // The Animator is checked before any local_ field is assigned, so the exception leaves the
        // stored arguments unchanged.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(idSocket.isItemActive){
            local_id = idSocket.GetData<int>();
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
        // The damped overload moves the parameter toward value rather than setting it at once. For
        // example, with value 1, dampTime 0.5 and deltaTime 0.02, one run covers only part of the
        // distance. Reaching the target takes repeated runs with a fresh deltaTime.
        _refTarget.SetFloat(local_id,local_value,local_dampTime,local_deltaTime);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetFloat(Int id, Float value, Float dampTime, Float deltaTime)\r\n\r\nSend float values to the Animator to affect transitions.\r\n\r\nname\r\nvalue\r\ndampTime\r\ndeltaTime\r\nid\r\n";
    }
}
}
