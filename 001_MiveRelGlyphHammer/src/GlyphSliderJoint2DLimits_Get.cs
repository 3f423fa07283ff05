/*
 * Exposes a SliderJoint2D's current limits through a data plug. The plug attribute names
 * limits_GetData, which fetches the joint from its socket on each call and returns the joint's
 * limits boxed as object.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSliderJoint2DLimits_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SliderJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(JointTranslationLimits2D)})]
    [GlyphNodeAttribute("Physics/SliderJoint2D/Limits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Limits_Get")]
public partial class GlyphSliderJoint2DLimits_Get : GlyphNoOp
{
        public SliderJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SliderJoint2D), true, "SliderJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(JointTranslationLimits2D), "limits_GetData", true, "limits", false, false)]
public GlyphDataPlug limitsPlug;
// Throws GlyphInvalidDataException when the joint socket is not active. Otherwise it stores the
// joint in _refTarget and returns a copy of its limits, because JointTranslationLimits2D is a
// struct, so editing the returned value leaves the joint unchanged.
public object limits_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SliderJoint2D) _refTargetSocket.GetData<SliderJoint2D>();
    return _refTarget.limits;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"limits

Restrictions on how far the joint can slide in each direction along the line.

";
}
}}
