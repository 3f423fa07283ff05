/*
 * Provides a SliderJoint2D's useMotor flag to a bool data plug. useMotor_GetData fetches the joint
 * from its socket each time the plug is served.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSliderJoint2DUseMotor_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SliderJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(bool)})]
    [GlyphNodeAttribute("Physics/SliderJoint2D/UseMotor", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "UseMotor_Get")]
public partial class GlyphSliderJoint2DUseMotor_Get : GlyphNoOp
{
        public SliderJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SliderJoint2D), true, "SliderJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(bool), "useMotor_GetData", true, "useMotor", false, false)]
public GlyphDataPlug useMotorPlug;
// Throws GlyphInvalidDataException when the joint socket is inactive. Otherwise it keeps the joint
// in _refTarget and returns the live flag boxed as object, so a true written by the setter node is
// seen on the next read.
public object useMotor_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SliderJoint2D) _refTargetSocket.GetData<SliderJoint2D>();
    return _refTarget.useMotor;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"useMotor

Should a motor force be applied automatically to the Rigidbody2D?

";
}
}}
