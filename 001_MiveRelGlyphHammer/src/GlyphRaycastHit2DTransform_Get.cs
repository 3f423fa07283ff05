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
[GlyphNode("Physics/RaycastHit2D/Transform", functionSignature = "Transform_Get")]

    [GlyphSupportsPlug(typeof(RaycastHit2D))]
    [GlyphSupportsSocket(typeof(Transform))]
    public class GlyphRaycastHit2DTransform_Get : GlyphNoOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Output is computed by transform_GetData on each pull.
        /// </summary>
        [GlyphDataPlug(t: typeof(Transform),label: "transform",getDataName: nameof(transform_GetData))]
        public GlyphDataPlug transformPlug;



        // getter,setter functions
        public  object transform_GetData(){
			// Throws when no hit is connected rather than returning null.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // Null when the ray hit nothing, so downstream nodes must handle a missing Transform.
            return _refTarget.transform;
        }


        // methods
        public override string GetTooltip()
        {
            return @"transform

The Transform of the object that was hit.

";
        }
    }
}
