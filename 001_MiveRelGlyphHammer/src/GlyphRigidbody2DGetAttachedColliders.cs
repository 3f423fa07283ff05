/*
 * Wraps Rigidbody2D.GetAttachedColliders as an executable node. Execute requires an active target
 * socket, takes a caller-supplied Collider2D array from the results socket, lets Unity fill it,
 * and keeps the returned count in retValue before handing control to base.Execute. The filled
 * array is the one the socket provided, and ResultGetData exposes only the count.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(Collider2D))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/GetAttachedColliders", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetAttachedColliders (results)")]
	public class GlyphRigidbody2DGetAttachedColliders : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Collider2D[] local_results;
		[GlyphDataSocketAttribute(typeof(Collider2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket resultsSocket;

		//Result type
		public int retValue; 

		//Return Plug
		[GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			// The array comes from the socket when it is active. Otherwise the field keeps its
			// earlier array, or null on a fresh node, and that is what gets passed on.
			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<Collider2D[]>();
			}

			// Unity fills the supplied array rather than allocating one. With 3 attached colliders
			// and an array of length 2, two entries are written and the count is 2.
			retValue = _refTarget.GetAttachedColliders(local_results);

			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the count from the last Execute, boxed; 0 before any run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Rigidbody2D.GetAttachedColliders(Collider2D[] results)\r\n\r\nReturns all Collider2D that are attached to this Rigidbody2D.\r\n\r\nresultsAn array of Collider2D used to receive the results.\r\nReturns the number of Collider2D placed in the results array.\r\n";
		}
	}
}
