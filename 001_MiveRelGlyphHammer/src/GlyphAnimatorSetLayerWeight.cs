/*
 * Sets the blend weight of one Animator layer chosen by index. Execute requires the Animator
 * socket, takes layerIndex and weight from their sockets when active and otherwise from the stored
 * local_ fields, calls SetLayerWeight, and returns the base Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator, then the int layer index and the float weight, in call order.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(int),typeof(float)})]
[GlyphNode("Animation/Animator/SetLayerWeight",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetLayerWeight (layerIndex, weight)")]
public class GlyphAnimatorSetLayerWeight : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    // Starts at 0, so an unset index targets the first layer.
    public int local_layerIndex;
    [GlyphDataSocket(typeof(int),true,"layerIndex","local_layerIndex",false,true,false)]
    public GlyphDataSocket layerIndexSocket;
    public float local_weight;
    [GlyphDataSocket(typeof(float),true,"weight","local_weight",false,true,false)]
    public GlyphDataSocket weightSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // The check comes before either field is updated, so a missing Animator leaves the stored
        // index and weight untouched.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        if(layerIndexSocket.isItemActive){
            local_layerIndex = layerIndexSocket.GetData<int>();
        }
        if(weightSocket.isItemActive){
            local_weight = weightSocket.GetData<float>();
        }
        // For example, layerIndex 1 with weight 0.3 blends the second layer in at 30 percent over
        // the layers beneath it.
        _refTarget.SetLayerWeight(local_layerIndex,local_weight);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        return "Void Animator.SetLayerWeight(Int layerIndex, Float weight)\r\n\r\nSee IAnimatorControllerPlayable.SetLayerWeight.\r\n\r\nlayerIndex\r\nweight\r\n";
    }
}
}
