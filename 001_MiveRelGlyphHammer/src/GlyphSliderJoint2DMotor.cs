/*
 * Writes motor settings onto a SliderJoint2D when the node executes. Execute takes the joint from
 * the priority socket and refreshes local_motor from the motor socket only if that socket is
 * active. It then assigns local_motor to the joint's motor and returns the base GlyphOp result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSliderJoint2DMotor
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SliderJoint2D) , typeof(JointMotor2D)})]
    [GlyphNodeAttribute("Physics/SliderJoint2D/Motor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Motor_Set")]
public partial class GlyphSliderJoint2DMotor : GlyphOp
{
        public SliderJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SliderJoint2D), true, "SliderJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Survives between runs, so an inactive motor socket makes the previous value be
                // written again. For example, a motor speed of 5 that was read once keeps being
                // reapplied on later runs.
                public JointMotor2D local_motor;

        [GlyphDataSocketAttribute(typeof(JointMotor2D), true, "motor", null, false, true, false)]
        public GlyphDataSocket motorSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        // The joint is checked first, so a missing joint throws before anything is read or
        // written.
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SliderJoint2D) _refTargetSocket.GetData<SliderJoint2D>();
    
        if(motorSocket.isItemActive) {
            local_motor = motorSocket.GetData<JointMotor2D>();
        }
        _refTarget.motor = local_motor ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"motor

Parameters for a motor force that is applied automatically to the Rigibody2D along the line.

";
}
}}
