/*
 * Exposes a SpringJoint2D's dampingRatio through a float data plug. dampingRatio_GetData fetches
 * the joint from its socket on every call.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DDampingRatio_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(float)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/DampingRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "DampingRatio_Get")]
public partial class GlyphSpringJoint2DDampingRatio_Get : GlyphNoOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(float), "dampingRatio_GetData", true, "dampingRatio", false, false)]
public GlyphDataPlug dampingRatioPlug;
// Throws GlyphInvalidDataException if the joint socket is inactive. Otherwise it keeps the joint
// in _refTarget and returns the ratio boxed as object; for example, a joint set to 0.3 yields an
// object holding 0.3f, which a caller must unbox as float.
public object dampingRatio_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    return _refTarget.dampingRatio;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"dampingRatio

The amount by which the spring force is reduced in proportion to the movement speed.

";
}
}}
