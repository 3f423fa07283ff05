using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
    /// <summary>
/// type: class
/// inherits: Collider2D
/// 
/// summary:  Represents a polygonal 2D collider placed on a GameObject.
///     Class used to represent a polygonal 2D collider placed on a GameObject. The shape of the polygon is defined by its points and can be concave.
/// 
/// props:
/// </summary>
[GlyphNode("Physics/PolygonCollider2D/Points", functionSignature = "Points_Set")]
    [GlyphSupportsPlug(typeof(PolygonCollider2D), typeof(Vector2))]
    public class GlyphPolygonCollider2DPoints : GlyphOp {
        // class variable definitions
        public PolygonCollider2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(PolygonCollider2D),true,"PolygonCollider2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Holds the last points read from the socket; when the socket is inactive the previous
        /// value, or null on first run, is written to the collider.
        /// </summary>
        public Vector2[] local_points;
        [GlyphDataSocket(typeof(Vector2[]), true, "points",isArrayConnector = true)]
        public GlyphDataSocket pointsSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // The target collider is mandatory, so a missing connection fails the node before any
            // property is touched.
            if(!_refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<PolygonCollider2D>();
            // An inactive points socket keeps the stored array, so the node re-applies the earlier
            // points rather than clearing the shape.
            if (pointsSocket.isItemActive)
            {
                local_points = pointsSocket.GetData<Vector2[]>();
            }
           // Assigning points replaces the collider's shape with the given array.
           _refTarget.points = local_points;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"points

Corner points that define the collider's shape in local space.

";
        }
    }
}
