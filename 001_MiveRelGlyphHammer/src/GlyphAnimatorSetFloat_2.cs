/*
 * Calls Animator.SetFloat with an integer parameter id and a value, without damping. It shares the
 * SetFloat menu path with the other SetFloat nodes and is told apart only by its
 * functionSignature. Execute requires the Animator socket, updates id and value from the active
 * sockets, calls SetFloat and passes on the base result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(int),typeof(float)})]
[GlyphNode("Animation/Animator/SetFloat",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetFloat (id, value)")]
public class GlyphAnimatorSetFloat_2 : GlyphOp{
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
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // Throwing here happens before either local_ field changes.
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
        // An inactive id socket keeps the previous local_id, which is 0 until something sets it.
        _refTarget.SetFloat(local_id,local_value);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetFloat(Int id, Float value)\r\n\r\nSend float values to the Animator to affect transitions.\r\n\r\nname\r\nvalue\r\ndampTime\r\ndeltaTime\r\nid\r\n";
    }
}
}
