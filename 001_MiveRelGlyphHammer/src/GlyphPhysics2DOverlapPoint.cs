/*
 * Wraps the ContactFilter2D overload of Physics2D.OverlapPoint as a graph node. Execute refreshes
 * the point, filter and results array from any active sockets and runs the query. It stores the
 * number of colliders written into local_results in retValue, which ResultGetData returns through
 * the Int32 plug. The node shares its menu path with the layer-mask overload in
 * GlyphPhysics2DOverlapPoint_3 and is told apart by its functionSignature.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(UnityEngine.Vector2),
	             typeof(UnityEngine.ContactFilter2D),
	             typeof(UnityEngine.Collider2D)
	         })]
	[GlyphSupportsSocket(new Type[] {
	             typeof(int)
	         })]
	[GlyphNode("Physics/Physics2D/OverlapPoint" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OverlapPoint (point, contactFilter, results)")]
	public class GlyphPhysics2DOverlapPoint : GlyphOp {
		public UnityEngine.Vector2 local_point;
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "point", "local_point", false, true, false)]
		public GlyphDataSocket pointSocket;
		public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null, false, true, false)]
		public GlyphDataSocket contactFilterSocket;
		// The query never grows this array, so at most local_results.Length colliders are
		// reported: a 1-element array gives a count of 0 or 1.
		public UnityEngine.Collider2D[] local_results;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket resultsSocket;
		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (pointSocket.isItemActive) { local_point = (pointSocket.GetData<UnityEngine.Vector2>()); }
			if (contactFilterSocket.isItemActive) { local_contactFilter = (contactFilterSocket.GetData<UnityEngine.ContactFilter2D>()); }
			if (resultsSocket.isItemActive) { local_results = (resultsSocket.GetData<UnityEngine.Collider2D[]>()); }
			// Reads the three local_ fields after the socket updates, so an unconnected input
			// falls back to whatever value the field held before.
			retValue = UnityEngine.Physics2D.OverlapPoint(local_point, local_contactFilter, local_results);
			return base.Execute(addl);
		}

		// Boxes the int count, which stays 0 until Execute has run once.
		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return
                "Int Physics2D.OverlapPoint(Vector2 point, ContactFilter2D contactFilter, Collider2D[] results)\r\n\r\nChecks if a collider overlaps a point in world space.\r\n\r\npointA point in world space.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.\r\nresultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.\r\nReturns the number of results placed in the results array.\r\n"
;
		}
	}
}
