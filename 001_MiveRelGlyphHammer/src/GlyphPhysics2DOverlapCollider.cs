/*
 * Wraps Physics2D.OverlapCollider as a graph node that counts the colliders overlapping a given
 * collider. Execute copies each active socket's data into its local_ field, runs the query with
 * the contact filter, and stores the returned count in retValue. The Int32 result plug reads that
 * count through ResultGetData. The overlapping colliders themselves are written into the
 * local_results array rather than returned.
 */
namespace MiveRel.GlyphHammer {
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[] {
	             typeof(UnityEngine.Collider2D),
	             typeof(UnityEngine.ContactFilter2D),
	             typeof(UnityEngine.Collider2D)
	         })]
	[GlyphSupportsSocket(new Type[] {
	             typeof(int)
	         })]
	[GlyphNode("Physics/Physics2D/OverlapCollider" , 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OverlapCollider (collider, contactFilter, results)")]
	public class GlyphPhysics2DOverlapCollider : GlyphOp {
		public UnityEngine.Collider2D local_collider;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider", null, false, true, false)]
		public GlyphDataSocket colliderSocket;
		public UnityEngine.ContactFilter2D local_contactFilter;
		// Other sockets name their local_ field in the attribute, but all three sockets in this
		// class pass null in that position.
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null, false, true, false)]
		public GlyphDataSocket contactFilterSocket;
		// The array's length caps the result: with a 4-element array and 6 overlaps, the query
		// fills all 4 slots and returns 4.
		public UnityEngine.Collider2D[] local_results;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket resultsSocket;
		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (colliderSocket.isItemActive) { local_collider = (colliderSocket.GetData<UnityEngine.Collider2D>()); }
			if (contactFilterSocket.isItemActive) { local_contactFilter = (contactFilterSocket.GetData<UnityEngine.ContactFilter2D>()); }
			if (resultsSocket.isItemActive) { local_results = (resultsSocket.GetData<UnityEngine.Collider2D[]>()); }
			// retValue counts only the entries written in this run, and slots past that count are
			// not part of the result.
			retValue = UnityEngine.Physics2D.OverlapCollider(local_collider, local_contactFilter, local_results);
			return base.Execute(addl);
		}

		public object ResultGetData() {
			return retValue;
		}

		public override string GetTooltip() {
			return
                "Int Physics2D.OverlapCollider(Collider2D collider, ContactFilter2D contactFilter, Collider2D[] results)\r\n\r\nGet a list of all colliders that overlap collider.\r\n\r\ncolliderThe collider that defines the area used to query for other collider overlaps.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.\r\nresultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.\r\nReturns the number of results placed in the results array.\r\n"
;
		}
	}
}
