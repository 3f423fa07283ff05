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
[GlyphNode("Physics/RaycastHit2D/Normal", functionSignature = "Normal_Set")]

    [GlyphSupportsPlug(typeof(RaycastHit2D), typeof(Vector2))]
    public class GlyphRaycastHit2DNormal : GlyphOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit2D), "ResultGetData", true, "RaycastHit2D")]
        public GlyphDataPlug result;
        /// <summary>
        /// Starts at Vector2.zero, the value written if the socket is never active.
        /// </summary>
        public Vector2 local_normal;
        [GlyphDataSocket(typeof(Vector2), true, "normal", nameof(local_normal))]
        public GlyphDataSocket normalSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // A connected RaycastHit2D is required; otherwise the node fails here.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // This is a struct copy held in _refTarget.
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // An inactive socket keeps the last normal stored in the field.
            if (normalSocket.isItemActive)
            {
                local_normal = normalSocket.GetData<Vector2>();
            }
           // No normalisation is applied; the vector is stored as given, on the local copy only.
           _refTarget.normal = local_normal;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"normal

The normal vector of the surface hit by the ray.

";
        }
    }
}
