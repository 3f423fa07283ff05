/*
 * Reads a PolygonCollider2D's pathCount through an Int32 data plug. pathCount_GetData runs on each
 * read, fetches the collider afresh, and throws GlyphInvalidDataException when the target socket
 * is inactive.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/PathCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "PathCount_Get")]
	public class GlyphPolygonCollider2DPathCount_Get : GlyphNoOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// The plug attribute names pathCount_GetData by string.
		[GlyphDataPlug(typeof(System.Int32), "pathCount_GetData", true, "pathCount", false, false)]
		public GlyphDataPlug pathCountPlug;
		public object pathCount_GetData() {
			if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();
            // Returns the collider's live count boxed to object, for example 2 after the PathCount
            // node assigned 2.
            return _refTarget.pathCount;
		}
		public override string GetTooltip() {
            return "pathCount\r\n\r\nThe number of paths in the polygon.\r\n\r\n";
        }
	}
}
