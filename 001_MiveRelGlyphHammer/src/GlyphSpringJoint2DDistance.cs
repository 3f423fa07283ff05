/*
 * Writes distance onto a SpringJoint2D when the node executes. Execute takes the joint from the
 * priority socket, refreshes local_distance from the float socket only when that socket is active,
 * assigns the value to the joint and returns the base GlyphOp result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DDistance
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D) , typeof(float)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Distance_Set")]
public partial class GlyphSpringJoint2DDistance : GlyphOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Survives between runs: after a run reads 2.5, a later run with the socket
                // inactive writes 2.5 again. With no read ever made, 0 is written, unless the
                // field is set elsewhere.
                public float local_distance ;

        [GlyphDataSocketAttribute(typeof(float), true, "distance", "local_distance", false, true, false)]
        public GlyphDataSocket distanceSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    
        if(distanceSocket.isItemActive) {
            local_distance = distanceSocket.GetData<float>();
        }
        // Written on every run, whether or not the socket supplied a new value.
        _refTarget.distance = local_distance ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"distance

The distance the spring will try to keep between the two objects.

";
}
}}
