/*
 * Returns the corner points of a PolygonCollider2D's shape, in local space, through a data plug
 * read on demand.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(UnityEngine.Vector2) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/Points", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "Points_Get")]
	public class GlyphPolygonCollider2DPoints_Get : GlyphNoOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Declared with element type Vector2 and isArrayConnector set, while the getter returns
		// the whole points array.
		[GlyphDataPlug(typeof(UnityEngine.Vector2), "points_GetData", true, "points", false, false, isArrayConnector = true)]
		public GlyphDataPlug pointsPlug;
		// Throws GlyphInvalidDataException if the target socket is inactive. Otherwise it fetches
		// the collider on each call and returns its points as object.
		public object points_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();
            return _refTarget.points;
		}
		public override string GetTooltip() {
            return "points\r\n\r\nCorner points that define the collider's shape in local space.\r\n\r\n";
        }
	}
}
