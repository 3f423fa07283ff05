/*
 * Provides a SpringJoint2D's frequency to a float data plug. frequency_GetData fetches the joint
 * from its socket on every call.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSpringJoint2DFrequency_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SpringJoint2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(float)})]
    [GlyphNodeAttribute("Physics/SpringJoint2D/Frequency", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "Frequency_Get")]
public partial class GlyphSpringJoint2DFrequency_Get : GlyphNoOp
{
        public SpringJoint2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SpringJoint2D), true, "SpringJoint2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(float), "frequency_GetData", true, "frequency", false, false)]
public GlyphDataPlug frequencyPlug;
// Throws GlyphInvalidDataException if the joint socket is inactive. Otherwise it keeps the joint
// in _refTarget and returns the frequency boxed as object, read at call time so it matches the
// joint's current value.
public object frequency_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SpringJoint2D) _refTargetSocket.GetData<SpringJoint2D>();
    return _refTarget.frequency;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"frequency

The frequency at which the spring oscillates around the distance distance between the objects.

";
}
}}
