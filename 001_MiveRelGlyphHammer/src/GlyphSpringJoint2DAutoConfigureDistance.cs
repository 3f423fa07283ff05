/*
 * Sets a SpringJoint2D's autoConfigureDistance flag when the node executes. The joint comes from
 * the priority socket, and local_autoConfigureDistance is refreshed from the bool socket only when
 * that socket is active. The flag is then written and control passes to the base GlyphOp.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DAutoConfigureDistance
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D) , typeof(bool)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/AutoConfigureDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "AutoConfigureDistance_Set")]
public partial class GlyphSpringJoint2DAutoConfigureDistance : GlyphOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Persists between runs, so an inactive socket rewrites the last flag read. If no
                // value was ever read, the flag is false unless the field is set elsewhere.
                public bool local_autoConfigureDistance ;

        [GlyphDataSocketAttribute(typeof(bool), true, "autoConfigureDistance", "local_autoConfigureDistance", false, true, false)]
        public GlyphDataSocket autoConfigureDistanceSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    
        if(autoConfigureDistanceSocket.isItemActive) {
            local_autoConfigureDistance = autoConfigureDistanceSocket.GetData<bool>();
        }
        // Assigned on every run, even if it matches the joint's current value.
        _refTarget.autoConfigureDistance = local_autoConfigureDistance ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"autoConfigureDistance

Should the distance be calculated automatically?

";
}
}}
