/*
 * Reads a SliderJoint2D's motor for a data plug. motor_GetData pulls the joint from its socket on
 * each call and returns the motor boxed as object.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSliderJoint2DMotor_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SliderJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(JointMotor2D)})]
    [GlyphNodeAttribute("Physics/SliderJoint2D/Motor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Motor_Get")]
public partial class GlyphSliderJoint2DMotor_Get : GlyphNoOp
{
        public SliderJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SliderJoint2D), true, "SliderJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(JointMotor2D), "motor_GetData", true, "motor", false, false)]
public GlyphDataPlug motorPlug;
// Throws GlyphInvalidDataException if the joint socket is inactive. Otherwise it caches the joint
// in _refTarget and returns a copy of its motor, since JointMotor2D is a struct, so changing the
// result leaves the joint untouched.
public object motor_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SliderJoint2D) _refTargetSocket.GetData<SliderJoint2D>();
    return _refTarget.motor;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"motor

Parameters for a motor force that is applied automatically to the Rigibody2D along the line.

";
}
}}
