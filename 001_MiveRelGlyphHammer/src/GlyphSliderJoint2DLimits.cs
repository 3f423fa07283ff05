/*
 * Writes a translation-limits value onto a SliderJoint2D when the node executes. Execute takes the
 * joint from the priority socket and refreshes local_limits from the limits socket only when that
 * socket is active. It then assigns local_limits to the joint's limits and returns whatever the
 * base GlyphOp.Execute returns.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSliderJoint2DLimits
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SliderJoint2D) , typeof(JointTranslationLimits2D)})]
    [GlyphNodeAttribute("Physics/SliderJoint2D/Limits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Limits_Set")]
public partial class GlyphSliderJoint2DLimits : GlyphOp
{
        public SliderJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SliderJoint2D), true, "SliderJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Kept between runs, so when the limits socket is inactive the last value read is
                // written again. If no value was ever read and nothing else set the field, the C#
                // default struct is written, with min and max both zero.
                public JointTranslationLimits2D local_limits;

        [GlyphDataSocketAttribute(typeof(JointTranslationLimits2D), true, "limits", null, false, true, false)]
        public GlyphDataSocket limitsSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SliderJoint2D) _refTargetSocket.GetData<SliderJoint2D>();
    
        if(limitsSocket.isItemActive) {
            local_limits = limitsSocket.GetData<JointTranslationLimits2D>();
        }
        // JointTranslationLimits2D is a struct, so the joint receives a copy; later changes to
        // local_limits do not reach the joint until the next run.
        _refTarget.limits = local_limits ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"limits

Restrictions on how far the joint can slide in each direction along the line.

";
}
}}
