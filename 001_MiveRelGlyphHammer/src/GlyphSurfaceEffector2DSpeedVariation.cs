/*
 * Writes speedVariation onto a SurfaceEffector2D when the node executes. Execute obtains the
 * effector from the priority socket and reads local_speedVariation from the float socket only when
 * that socket is active. It then assigns the value to the effector and returns the base GlyphOp
 * result.
 */
using System;
using MiveRel;
using MiveRel.GlyphHammer;
using UnityEngine;
namespace MiveRel.GlyphHammer {
/// <summary> NodeClass GlyphSurfaceEffector2DSpeedVariation
/// </summary>
    [GlyphSupportsPlug(new Type[]{ typeof(SurfaceEffector2D) , typeof(float)})]
    [GlyphNodeAttribute("Physics/SurfaceEffector2D/SpeedVariation", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, "", functionSignature= "SpeedVariation_Set")]
public partial class GlyphSurfaceEffector2DSpeedVariation : GlyphOp
{
        public SurfaceEffector2D  _refTarget;
        
        [GlyphDataSocketAttribute(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        
                // Kept across runs: after a run reads 1.5, a run with the socket inactive writes
                // 1.5 again. Before any read it is 0, unless the field is set elsewhere. No range
                // check is made here.
                public float local_speedVariation ;

        [GlyphDataSocketAttribute(typeof(float), true, "speedVariation", "local_speedVariation", false, true, false)]
        public GlyphDataSocket speedVariationSocket;
        
            
/// <summary> Execute
/// </summary>
public override GlyphExecutionPlug [] Execute(object  addl=null)
{
        if(! _refTargetSocket.isItemActive ) {
            throw new GlyphInvalidDataException(_refTargetSocket); 
        }
    _refTarget =  (SurfaceEffector2D) _refTargetSocket.GetData<SurfaceEffector2D>();
    
        if(speedVariationSocket.isItemActive) {
            local_speedVariation = speedVariationSocket.GetData<float>();
        }
        // Assigned on every run, even when the socket supplied nothing new.
        _refTarget.speedVariation = local_speedVariation ;
return base.Execute(addl) ;}

/// <summary> returns tooltip text for this node
/// </summary>
public override string GetTooltip()
{
	return @"speedVariation

The speed variation (from zero to the variation) added to base speed to be applied.

";
}
}}
