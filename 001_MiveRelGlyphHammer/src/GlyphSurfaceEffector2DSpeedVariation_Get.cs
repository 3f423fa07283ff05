/*
 * Reports a SurfaceEffector2D's speedVariation through a float data plug. speedVariation_GetData
 * looks up the effector from its socket on every call.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSurfaceEffector2DSpeedVariation_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SurfaceEffector2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(float)})]
    [GlyphNodeAttribute("Physics/SurfaceEffector2D/SpeedVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "SpeedVariation_Get")]
public partial class GlyphSurfaceEffector2DSpeedVariation_Get : GlyphNoOp
{
        public SurfaceEffector2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(float), "speedVariation_GetData", true, "speedVariation", false, false)]
public GlyphDataPlug speedVariationPlug;
// Throws GlyphInvalidDataException if the effector socket is inactive. Otherwise it keeps the
// effector in _refTarget and returns the current speedVariation boxed as object. Because the value
// is read at call time, a 1.5 written earlier by the setter node comes back as an object holding
// 1.5f.
public object speedVariation_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SurfaceEffector2D) _refTargetSocket.GetData<SurfaceEffector2D>();
    return _refTarget.speedVariation;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"speedVariation

The speed variation (from zero to the variation) added to base speed to be applied.

";
}
}}
