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
[GlyphNode("Physics/RaycastHit2D/Centroid", functionSignature = "Centroid_Get")]

    [GlyphSupportsPlug(typeof(RaycastHit2D))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphRaycastHit2DCentroid_Get : GlyphNoOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// The output is produced lazily by centroid_GetData whenever a downstream node pulls this
        /// plug.
        /// </summary>
        [GlyphDataPlug(t: typeof(Vector2),label: "centroid",getDataName: nameof(centroid_GetData))]
        public GlyphDataPlug centroidPlug;



        // getter,setter functions
        public  object centroid_GetData(){
			// Pulling the value without a connected RaycastHit2D throws instead of returning a
			// default struct.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
            // The hit is cached in _refTarget on each pull, so the field reflects the most recent
            // read.
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // The Vector2 is boxed to object because plug output functions return object.
            return _refTarget.centroid;
        }


        // methods
        public override string GetTooltip()
        {
            return @"centroid

The centroid of the primitive used to perform the cast.

";
        }
    }
}
