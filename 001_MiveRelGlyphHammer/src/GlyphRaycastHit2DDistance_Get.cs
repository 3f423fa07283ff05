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
[GlyphNode("Physics/RaycastHit2D/Distance", functionSignature = "Distance_Get")]

    [GlyphSupportsPlug(typeof(RaycastHit2D))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRaycastHit2DDistance_Get : GlyphNoOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Output is computed by distance_GetData each time the plug is read.
        /// </summary>
        [GlyphDataPlug(t: typeof(float),label: "distance",getDataName: nameof(distance_GetData))]
        public GlyphDataPlug distancePlug;



        // getter,setter functions
        public  object distance_GetData(){
			// Throws when no hit is connected rather than reporting a distance of zero.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // The float is boxed to object for the plug interface.
            return _refTarget.distance;
        }


        // methods
        public override string GetTooltip()
        {
            return @"distance

The distance from the ray origin to the impact point.

";
        }
    }
}
