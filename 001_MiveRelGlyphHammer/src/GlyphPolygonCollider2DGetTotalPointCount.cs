/*
 * Counts the points across all paths of a PolygonCollider2D on execution and exposes the count
 * through a result plug. Execute validates the target socket, calls GetTotalPointCount and stores
 * the number in retValue. ResultGetData returns that stored count without re-reading the collider.
 */
using System;

using UnityEngine;

namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] { typeof(UnityEngine.PolygonCollider2D) } )]
	[GlyphSupportsSocket(new Type[] { typeof(System.Int32) } )]
	[GlyphNodeAttribute("Physics/PolygonCollider2D/GetTotalPointCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature: "GetTotalPointCount ()")]
	public class GlyphPolygonCollider2DGetTotalPointCount : GlyphOp {
		public UnityEngine.PolygonCollider2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.PolygonCollider2D), true, "PolygonCollider2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// 0 before the first Execute. For a collider with paths of 4 and 3 points it becomes 7,
		// and it keeps that value until the node runs again.
		public System.Int32 retValue= default;
		[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (_refTargetSocket.isItemActive == false) {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            _refTarget = _refTargetSocket.GetData<UnityEngine.PolygonCollider2D>();

	 		retValue = _refTarget.GetTotalPointCount();
            return base.Execute(addl); //not an infinite loop, calls glyph.Execute()
        }
		public object ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
            return "Int PolygonCollider2D.GetTotalPointCount()\r\n\r\nReturn the total number of points in the polygon in all paths.\r\n\r\n";
        }
	}
}
