/*
 * Sets the four look-at weights on an Animator. Execute requires the Animator socket, refreshes
 * each weight whose socket is active while keeping stored values for the rest, passes all four to
 * SetLookAtWeight, and returns the base Execute result. clampWeight has no socket here, so the
 * four-argument call leaves it to that overload's default.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer{
/// <summary>
/// The plug types are the Animator followed by four floats in call order: weight, bodyWeight,
/// headWeight and eyesWeight.
/// </summary>
[GlyphSupportsPlug( new Type[]{typeof(UnityEngine.Animator),typeof(float),typeof(float),typeof(float),typeof(float)})]
[GlyphNode("Animation/Animator/SetLookAtWeight",100,100,0,8,0,20,0,false,false,false,true,null, functionSignature = "SetLookAtWeight (weight, bodyWeight, headWeight, eyesWeight)")]
public class GlyphAnimatorSetLookAtWeight : GlyphOp{
    //Member Variables
    public UnityEngine.Animator _refTarget;
    [GlyphDataSocket(typeof(UnityEngine.Animator),true,"Animator",null,false,true,false,hasPriority=true)]
    public GlyphDataSocket _refTargetSocket;
    // The overall multiplier for the other three weights; it starts at 0, which leaves look-at
    // with no effect until a value is supplied.
    public float local_weight;
    [GlyphDataSocket(typeof(float),true,"weight","local_weight",false,true,false)]
    public GlyphDataSocket weightSocket;
    public float local_bodyWeight;
    [GlyphDataSocket(typeof(float),true,"bodyWeight","local_bodyWeight",false,true,false)]
    public GlyphDataSocket bodyWeightSocket;
    public float local_headWeight;
    [GlyphDataSocket(typeof(float),true,"headWeight","local_headWeight",false,true,false)]
    public GlyphDataSocket headWeightSocket;
    public float local_eyesWeight;
    [GlyphDataSocket(typeof(float),true,"eyesWeight","local_eyesWeight",false,true,false)]
    public GlyphDataSocket eyesWeightSocket;
    //Methods
    public override GlyphExecutionPlug[] Execute(System.Object addl=null){
        // Thrown before any of the four weights changes, so a failed run leaves all stored values
        // intact.
        if(!_refTargetSocket.isItemActive){
            throw new GlyphInvalidDataException(_refTargetSocket);
        }
        _refTarget = _refTargetSocket.GetData<UnityEngine.Animator>();
        // Each of the four weights is refreshed independently, so any mix of active and inactive
        // sockets is allowed.
        if(weightSocket.isItemActive){
            local_weight = weightSocket.GetData<float>();
        }
        if(bodyWeightSocket.isItemActive){
            local_bodyWeight = bodyWeightSocket.GetData<float>();
        }
        if(headWeightSocket.isItemActive){
            local_headWeight = headWeightSocket.GetData<float>();
        }
        if(eyesWeightSocket.isItemActive){
            local_eyesWeight = eyesWeightSocket.GetData<float>();
        }
        // The global weight scales the others. For example, weight 0.8 with headWeight 0.5 gives
        // the head an effective share of 0.4, and bodyWeight 0 keeps the body out of the look-at
        // entirely.
        _refTarget.SetLookAtWeight(local_weight,local_bodyWeight,local_headWeight,local_eyesWeight);
        return base.Execute(addl);
    }
    public override string GetTooltip(){
        // The tooltip is fixed text and is not built from the sockets.
        return "Void Animator.SetLookAtWeight(Float weight, Float bodyWeight, Float headWeight, Float eyesWeight)\r\n\r\nSet look at weights.\r\n\r\nweight(0-1) the global weight of the LookAt, multiplier for other parameters.\r\nbodyWeight(0-1) determines how much the body is involved in the LookAt.\r\nheadWeight(0-1) determines how much the head is involved in the LookAt.\r\neyesWeight(0-1) determines how much the eyes are involved in the LookAt.\r\nclampWeight(0-1) 0.0 means the character is completely unrestrained in motion, 1.0 means he's completely clamped (look at becomes impossible), and 0.5 means he'll be able to move on half of the possible range (180 degrees).\r\n";
    }
}
}
