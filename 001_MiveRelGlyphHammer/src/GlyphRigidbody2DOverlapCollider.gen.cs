using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// int Rigidbody2D.OverlapCollider(ContactFilter2D contactFilter, Collider2D[] results)
	/// 
	/// Get a list of all colliders that overlap all colliders attached to this Rigidbody2D.
	/// 
	/// contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.
	/// resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
	/// Returns the number of results placed in the results array.
	/// </summary>
	[GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.Collider2D))]
	[GlyphSupportsSocket(typeof(Int32))]
	[GlyphNode("Physics/Rigidbody2D/OverlapCollider", functionSignature="OverlapCollider (contactFilter, results)")]
	public class GlyphRigidbody2DOverlapCollider : GlyphOp
	{
        public UnityEngine.Rigidbody2D _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

        public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null)]
		public GlyphDataSocket contactFilterSocket;

        /// <summary>
        /// The caller supplies the array; its length caps how many colliders are written.
        /// </summary>
        public UnityEngine.Collider2D[] local_results;
		/// <summary>
		/// Marked as an array connector so the graph links a whole Collider2D array here.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket resultsSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rigidbody2D>();
			
			if (contactFilterSocket.isItemActive) { local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();}
			// If the socket is inactive, the previously read array is reused, or null on the first
			// run.
			if (resultsSocket.isItemActive) { local_results = resultsSocket.GetData<UnityEngine.Collider2D[]>();}
			
            // The count is at most local_results.Length; entries past the count keep their old
            // contents. For example, a 4-slot array with 2 overlaps returns 2 and leaves slots 2
            // and 3 as they were.
            retValue = _refTarget.OverlapCollider(local_contactFilter, local_results);
			
			
			return base.Execute(addl);
		}

		/// <summary>
		/// The result is the number of colliders written, not the array length.
		/// </summary>
		public Int32 retValue;
		public object ResultGetData()
		{
			return retValue;
		}
		[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result;

		public override string GetTooltip()
		{
			return 	@"Int Rigidbody2D.OverlapCollider(ContactFilter2D contactFilter, Collider2D[] results)

Get a list of all colliders that overlap all colliders attached to this Rigidbody2D.

contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth.  Note that normal angle is not used for overlap testing.
resultsThe array to receive results.  The size of the array determines the maximum number of results that can be returned.
Returns the number of results placed in the results array.
";
		}
	}
}
