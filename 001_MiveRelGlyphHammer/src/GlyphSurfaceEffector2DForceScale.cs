/*
 * Writes forceScale onto a SurfaceEffector2D when the node executes. Execute takes the effector
 * from the priority socket and refreshes local_forceScale from the float socket only when that
 * socket is active. It then assigns the value to the effector and returns the base GlyphOp result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSurfaceEffector2DForceScale
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SurfaceEffector2D) , typeof(float)})]
    [GlyphNodeAttribute("Physics/SurfaceEffector2D/ForceScale", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "ForceScale_Set")]
public partial class GlyphSurfaceEffector2DForceScale : GlyphOp
{
        public SurfaceEffector2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Retained between runs and passed on without clamping. If one run reads 0.5 and
                // later runs find the socket inactive, 0.5 keeps being written. Before any read it
                // is 0, unless the field is set elsewhere.
                public float local_forceScale ;

        [GlyphDataSocketAttribute(typeof(float), true, "forceScale", "local_forceScale", false, true, false)]
        public GlyphDataSocket forceScaleSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        // A missing effector throws before the scale socket is read, so the effector is left
        // unchanged.
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SurfaceEffector2D) _refTargetSocket.GetData<SurfaceEffector2D>();
    
        if(forceScaleSocket.isItemActive) {
            local_forceScale = forceScaleSocket.GetData<float>();
        }
        _refTarget.forceScale = local_forceScale ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"forceScale

The scale of the impulse force applied while attempting to reach the surface speed.

";
}
}}
