/*
 * Writes dampingRatio onto a SpringJoint2D when the node executes. Execute takes the joint from
 * the priority socket and refreshes local_dampingRatio from the float socket only when that socket
 * is active. It then assigns the ratio and returns the base GlyphOp result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DDampingRatio
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D) , typeof(float)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/DampingRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "DampingRatio_Set")]
public partial class GlyphSpringJoint2DDampingRatio : GlyphOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Retained between runs and passed on without clamping. For example, if 0.3 is
                // read once and the socket is inactive afterwards, 0.3 is written again on each
                // later run. Before any read the value is 0, unless the field is set elsewhere.
                public float local_dampingRatio ;

        [GlyphDataSocketAttribute(typeof(float), true, "dampingRatio", "local_dampingRatio", false, true, false)]
        public GlyphDataSocket dampingRatioSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        // A missing joint throws before the ratio socket is read.
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    
        if(dampingRatioSocket.isItemActive) {
            local_dampingRatio = dampingRatioSocket.GetData<float>();
        }
        _refTarget.dampingRatio = local_dampingRatio ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"dampingRatio

The amount by which the spring force is reduced in proportion to the movement speed.

";
}
}}
