/*
 * Reports a SliderJoint2D's referenceAngle through a float data plug. referenceAngle_GetData takes
 * the joint from the socket and returns the angle boxed as object.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSliderJoint2DReferenceAngle_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SliderJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(float)})]
    [GlyphNodeAttribute("Physics/SliderJoint2D/ReferenceAngle", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "ReferenceAngle_Get")]
public partial class GlyphSliderJoint2DReferenceAngle_Get : GlyphNoOp
{
        public SliderJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SliderJoint2D), true, "SliderJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(float), "referenceAngle_GetData", true, "referenceAngle", false, false)]
public GlyphDataPlug referenceAnglePlug;
// Throws GlyphInvalidDataException when the joint socket is inactive, so a consumer gets no
// fallback angle. On success the joint is also kept in _refTarget. The float is boxed, so a reader
// must unbox it as float; for example, an angle of 30 comes back as an object holding 30f, and
// unboxing that object as double throws.
public object referenceAngle_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SliderJoint2D) _refTargetSocket.GetData<SliderJoint2D>();
    return _refTarget.referenceAngle;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"referenceAngle

The angle (in degrees) referenced between the two bodies used as the constraint for the joint.

";
}
}}
