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
[GlyphNode("Physics/RaycastHit2D/Point", functionSignature = "Point_Set")]

    [GlyphSupportsPlug(typeof(RaycastHit2D), typeof(Vector2))]
    public class GlyphRaycastHit2DPoint : GlyphOp {
        // class variable definitions
        public RaycastHit2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(RaycastHit2D),true,"RaycastHit2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit2D), "ResultGetData", true, "RaycastHit2D")]
        public GlyphDataPlug result;
        /// <summary>
        /// Starts at Vector2.zero, written on the first run if the socket is inactive.
        /// </summary>
        public Vector2 local_point;
        [GlyphDataSocket(typeof(Vector2), true, "point", nameof(local_point))]
        public GlyphDataSocket pointSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The hit input is required; the node throws before assignment.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            // Struct copy: the write below does not reach the source hit.
            _refTarget = _refTargetSocket.GetData<RaycastHit2D>();
            // An inactive socket reuses the previously stored point.
            if (pointSocket.isItemActive)
            {
                local_point = pointSocket.GetData<Vector2>();
            }
           // Changes only the _refTarget copy held by this node.
           _refTarget.point = local_point;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"point

The point in world space where the ray hit the collider's surface.

";
        }
    }
}
