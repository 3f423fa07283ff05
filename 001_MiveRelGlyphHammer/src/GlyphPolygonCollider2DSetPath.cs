/*
 * A graph node that reads a PolygonCollider2D and optional index and points inputs from its
 * sockets, passes them to the collider's SetPath, then hands control to the base Execute. Inactive
 * inputs keep whatever values the local fields already hold.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using System;
namespace MiveRel.GlyphHammer {
    /// <summary>
/// 
/// 
/// type: Method
/// summary: 
/// 		Void PolygonCollider2D.SetPath(Int index, Vector2[] points)
///   	Define a path by its constituent points.
/// </summary>
    [GlyphNode("Physics/PolygonCollider2D/SetPath", functionSignature = "SetPath (index, points)")]
    [GlyphSupportsPlug(typeof(PolygonCollider2D), typeof(int), typeof(Vector2))]
    public class GlyphPolygonCollider2DSetPath : GlyphOp {
        // class variable definitions
        public PolygonCollider2D _refTarget;

       // socket defintions
        [GlyphDataSocket(typeof(PolygonCollider2D),true,"PolygonCollider2D",hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Path index passed to SetPath; when the index socket is inactive it keeps its previous
        /// value.
        /// </summary>
        public int local_index;
        [GlyphDataSocket(typeof(int), true, "index", nameof(local_index))]
        public GlyphDataSocket indexSocket;
        public Vector2[] local_points;
        [GlyphDataSocket(typeof(Vector2[]), true, "points",isArrayConnector = true)]
        public GlyphDataSocket pointsSocket;



        // methods
        public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The collider input is required; without it the node throws rather than calling
			// SetPath on an unset target.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
            _refTarget = _refTargetSocket.GetData<PolygonCollider2D>();
            if (indexSocket.isItemActive)
            {
                local_index = indexSocket.GetData<int>();
            }
            // An inactive points socket leaves local_points unchanged, so an earlier array, or
            // null if none was ever set, goes to SetPath.
            if (pointsSocket.isItemActive)
            {
                local_points = pointsSocket.GetData<Vector2[]>();
            }
           _refTarget.SetPath(local_index,local_points);
            // Reached only after SetPath returns, so an exception from SetPath skips the base
            // Execute.
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return @"Void PolygonCollider2D.SetPath(Int index, Vector2[] points)

Define a path by its constituent points.

indexIndex of the path to set.
pointsPoints that define the path.
";
        }
    }
}
