using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
    /// <summary>
/// type: struct
/// 
/// summary:  Details of the collision triggered by the Physics2D.Raycast.
/// 
/// props:
/// 	centroid	The centroid of the primitive used to perform the cast.
/// 	collider	The collider hit by the ray.
/// 	distance	The distance from the ray origin to the impact point.
/// 	fraction	Fraction of the distance along the ray that the hit occurred.
/// 	normal	The normal vector of the surface hit by the ray.
/// 	point	The point in world space where the ray hit the collider's surface.
/// 	rigidbody	The Rigidbody2D attached to the object that was hit.
/// 	transform	The Transform of the object that was hit.
/// </summary>
[GlyphNode("Physics/RaycastHit2D/Fraction", functionSignature = "Fraction_Get")]

    [GlyphSupportsPlug(typeof(RaycastHit2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRaycastHit2DFraction_Get : GlyphNoOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Output is computed by fraction_GetData whenever a downstream node pulls it.
        /// </summary>
        [GlyphDataPlug(t: typeof(float),label: "fraction",getDataName: nameof(fraction_GetData))]
        public GlyphDataPlug fractionPlug;



        // getter,setter functions
        public  object fraction_GetData(){
			// Throws when no hit is connected instead of returning zero.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // Boxed to object for the plug interface.
            return _refTarget.fraction;
        }


        // methods
        public override string GetTooltip()
        {
            return @"fraction

Fraction of the distance along the ray that the hit occurred.

";
        }
    }
}
