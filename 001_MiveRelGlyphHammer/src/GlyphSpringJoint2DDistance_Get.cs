/*
 * Reports a SpringJoint2D's distance through a float data plug. distance_GetData resolves the
 * joint from its socket on each call.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DDistance_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(float)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/Distance", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Distance_Get")]
public partial class GlyphSpringJoint2DDistance_Get : GlyphNoOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(float), "distance_GetData", true, "distance", false, false)]
public GlyphDataPlug distancePlug;
// Throws GlyphInvalidDataException when the joint socket is inactive. On success it stores the
// joint in _refTarget and returns the current distance boxed as object, so a setter run that wrote
// 2.5 is read back as an object holding 2.5f.
public object distance_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    return _refTarget.distance;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"distance

The distance the spring will try to keep between the two objects.

";
}
}}
