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
[GlyphNode("Physics/RaycastHit2D/Collider", functionSignature = "Collider_Get")]

    [GlyphSupportsPlug(typeof(RaycastHit2D))]
    [GlyphSupportsSocket(typeof(Collider2D))]
    public class GlyphRaycastHit2DCollider_Get : GlyphNoOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Output is computed by collider_GetData on each pull from a connected node.
        /// </summary>
        [GlyphDataPlug(t: typeof(Collider2D),label: "collider",getDataName: nameof(collider_GetData))]
        public GlyphDataPlug colliderPlug;



        // getter,setter functions
        public  object collider_GetData(){
			// A missing RaycastHit2D input throws instead of yielding a null collider.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // When the ray hit nothing this returns null, which downstream nodes must tolerate.
            return _refTarget.collider;
        }


        // methods
        public override string GetTooltip()
        {
            return @"collider

The collider hit by the ray.

";
        }
    }
}
