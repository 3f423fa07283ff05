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
[GlyphNode("Physics/RaycastHit2D/Centroid", functionSignature = "Centroid_Set")]

    [GlyphSupportsPlug(typeof(RaycastHit2D), typeof(Vector2))]
    public class GlyphRaycastHit2DCentroid : GlyphOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit2D), "ResultGetData", true, "RaycastHit2D")]
        public GlyphDataPlug result;
        /// <summary>
        /// Starts at Vector2.zero, so an unconnected centroid socket writes the origin on the first
        /// run.
        /// </summary>
        public Vector2 local_centroid;
        [GlyphDataSocket(typeof(Vector2), true, "centroid", nameof(local_centroid))]
        public GlyphDataSocket centroidSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // A RaycastHit2D input is required; the node throws before any value is assigned.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // RaycastHit2D is a struct, so this is a copy held in _refTarget, not the caller's
            // hit.
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // With the socket inactive the previously stored centroid is reused.
            if (centroidSocket.isItemActive)
            {
                local_centroid = centroidSocket.GetData<Vector2>();
            }
           // Only the local copy in _refTarget changes; the connected source hit is left as it
           // was.
           _refTarget.centroid = local_centroid;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"centroid

The centroid of the primitive used to perform the cast.

";
        }
    }
}
