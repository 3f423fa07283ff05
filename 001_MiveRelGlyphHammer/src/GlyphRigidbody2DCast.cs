/*
 * Wraps Rigidbody2D.Cast as an executable graph node. Execute reads the target body and the
 * direction, results and distance inputs from their sockets, runs the cast, stores the hit count
 * in retValue, and then passes control to base.Execute. ResultGetData is bound to the result plug
 * and returns that stored count, so a reader sees the count from the most recent Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(Vector2), typeof(RaycastHit2D), typeof(float))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/Cast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Cast (direction, results, distance)")]
	public class GlyphRigidbody2DCast : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector2 local_direction;
		[GlyphDataSocketAttribute(typeof(Vector2), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;
		public RaycastHit2D[] local_results;
		[GlyphDataSocketAttribute(typeof(RaycastHit2D[]), true, "results", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket resultsSocket;
		public float local_distance;
		[GlyphDataSocketAttribute(typeof(float), true, "distance", "local_distance", false, true, false)]
		public GlyphDataSocket distanceSocket;

		//Result type
		public int retValue; 

		//Return Plug
		[GlyphDataPlugAttribute(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The target is the one required input. If its socket is inactive, the node throws
			// GlyphInvalidDataException before reading anything else.
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			// Optional inputs are pulled only when their socket is active. Otherwise the field
			// keeps its last value, so an unconnected distance stays at 0 or at whatever an
			// earlier run left there.
			if (directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<Vector2>();
			}

			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<RaycastHit2D[]>();
			}

			if (distanceSocket.isItemActive)
			{
				local_distance = distanceSocket.GetData<float>();
			}

			// Unity writes at most results.Length hits into the supplied array and returns how
			// many it wrote. An array of length 4 therefore yields a count from 0 to 4.
			retValue = _refTarget.Cast(local_direction, local_results, local_distance);

			return base.Execute(addl);
		}

		/// <summary>
		/// Boxes the count from the last Execute; before any run it returns 0.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Rigidbody2D.Cast(Vector2 direction, RaycastHit2D[] results, Float distance)\r\n\r\nAll the Collider2D shapes attached to the Rigidbody2D are cast into the scene starting at each collider position ignoring the colliders attached to the same Rigidbody2D.\r\n\r\ndirectionVector representing the direction to cast each Collider2D shape.\r\nresultsArray to receive results.\r\ndistanceMaximum distance over which to cast the shape(s).\r\nThe number of results returned.\r\n";
		}
	}
}
