/*
 * Feeds a SpringJoint2D's autoConfigureDistance flag to a bool data plug. It does this via
 * autoConfigureDistance_GetData, which looks up the joint again on each call.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DAutoConfigureDistance_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(bool)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/AutoConfigureDistance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "AutoConfigureDistance_Get")]
public partial class GlyphSpringJoint2DAutoConfigureDistance_Get : GlyphNoOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(bool), "autoConfigureDistance_GetData", true, "autoConfigureDistance", false, false)]
public GlyphDataPlug autoConfigureDistancePlug;
// Throws GlyphInvalidDataException if the joint socket is inactive. Otherwise it stores the joint
// in _refTarget and returns the flag boxed as object. The flag is read at call time, so the result
// reflects any earlier write by the matching setter node.
public object autoConfigureDistance_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    return _refTarget.autoConfigureDistance;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"autoConfigureDistance

Should the distance be calculated automatically?

";
}
}}
