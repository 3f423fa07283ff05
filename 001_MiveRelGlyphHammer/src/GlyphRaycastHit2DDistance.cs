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
[GlyphNode("Physics/RaycastHit2D/Distance", functionSignature = "Distance_Set")]

    [GlyphSupportsPlug(typeof(RaycastHit2D), typeof(float))]
    public class GlyphRaycastHit2DDistance : GlyphOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit2D), "ResultGetData", true, "RaycastHit2D")]
        public GlyphDataPlug result;
        /// <summary>
        /// Defaults to 0, which is what an unconnected socket writes on the first run.
        /// </summary>
        public float local_distance;
        [GlyphDataSocket(typeof(float), true, "distance", nameof(local_distance))]
        public GlyphDataSocket distanceSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The RaycastHit2D input is required; failure stops the node before assignment.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Struct copy: changes below affect only _refTarget.
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // An inactive socket keeps the last distance stored in the field.
            if (distanceSocket.isItemActive)
            {
                local_distance = distanceSocket.GetData<float>();
            }
           // The change is visible only through this node's _refTarget copy, not the original hit.
           _refTarget.distance = local_distance;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"distance

The distance from the ray origin to the impact point.

";
        }
    }
}
