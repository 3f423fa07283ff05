/*
 * Exposes a SurfaceEffector2D's forceScale through a float data plug. forceScale_GetData resolves
 * the effector from its socket each time it is called.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSurfaceEffector2DForceScale_Get
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SurfaceEffector2D)})]
    [GlyphSupportsSocket(new Type[]{ typeof(float)})]
    [GlyphNodeAttribute("Physics/SurfaceEffector2D/ForceScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "ForceScale_Get")]
public partial class GlyphSurfaceEffector2DForceScale_Get : GlyphNoOp
{
        public SurfaceEffector2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
        // No internal data    
        [GlyphDataPlugAttribute(typeof(float), "forceScale_GetData", true, "forceScale", false, false)]
public GlyphDataPlug forceScalePlug;
public object forceScale_GetData()
{
        
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SurfaceEffector2D) _refTargetSocket.GetData<SurfaceEffector2D>();
    return _refTarget.forceScale;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"forceScale

The scale of the impulse force applied while attempting to reach the surface speed.

";
}
}}
