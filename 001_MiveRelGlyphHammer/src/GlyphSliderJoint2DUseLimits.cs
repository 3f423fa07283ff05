/*
 * Sets a SliderJoint2D's useLimits flag when the node executes. Execute fetches the joint,
 * refreshes local_useLimits from the bool socket only when that socket is active, writes the flag
 * to the joint and returns the base GlyphOp result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSliderJoint2DUseLimits
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SliderJoint2D) , typeof(bool)})]
    [GlyphNodeAttribute("Physics/SliderJoint2D/UseLimits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "UseLimits_Set")]
public partial class GlyphSliderJoint2DUseLimits : GlyphOp
{
        public SliderJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SliderJoint2D), true, "SliderJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Kept across runs and named in the socket attribute below. An inactive socket
                // rewrites the stored flag, which stays false until a value is read, unless the
                // field is set elsewhere.
                public bool local_useLimits ;

        [GlyphDataSocketAttribute(typeof(bool), true, "useLimits", "local_useLimits", false, true, false)]
        public GlyphDataSocket useLimitsSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SliderJoint2D) _refTargetSocket.GetData<SliderJoint2D>();
    
        if(useLimitsSocket.isItemActive) {
            local_useLimits = useLimitsSocket.GetData<bool>();
        }
        // Assigned on every run, even when the joint already holds the same value.
        _refTarget.useLimits = local_useLimits ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"useLimits

Should motion limits be used?

";
}
}}
