/*
 * Same node as the plain Cast wrapper, but it calls the Rigidbody2D.Cast overload that takes a
 * ContactFilter2D. Execute requires an active target socket. It fills direction, filter, results
 * and distance from whichever sockets are active, performs the cast and keeps the returned hit
 * count in retValue before handing control to base.Execute. ResultGetData, bound to the result
 * plug, returns that count to readers of the node's output.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(Vector2), typeof(ContactFilter2D), typeof(RaycastHit2D), typeof(float))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/Cast", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Cast (direction, contactFilter, results, distance)")]
	public class GlyphRigidbody2DCast_3 : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector2 local_direction;
		[GlyphDataSocketAttribute(typeof(Vector2), true, "direction", "local_direction", false, true, false)]
		public GlyphDataSocket directionSocket;
		public ContactFilter2D local_contactFilter;
		[GlyphDataSocketAttribute(typeof(ContactFilter2D), true, "contactFilter", null, false, true, false)]
		public GlyphDataSocket contactFilterSocket;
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
			// Without an active target socket there is no body to cast from, so the node throws
			// GlyphInvalidDataException and reads no other input.
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			if (directionSocket.isItemActive)
			{
				local_direction = directionSocket.GetData<Vector2>();
			}

			// When the filter socket is inactive, local_contactFilter stays as the default
			// ContactFilter2D struct or its previous value, and that value is still passed to the
			// cast.
			if (contactFilterSocket.isItemActive)
			{
				local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
			}

			if (resultsSocket.isItemActive)
			{
				local_results = resultsSocket.GetData<RaycastHit2D[]>();
			}

			if (distanceSocket.isItemActive)
			{
				local_distance = distanceSocket.GetData<float>();
			}

			// The count is capped by the length of local_results. With a 2-element array and 5
			// shapes hit, Unity writes 2 entries and returns 2.
			retValue = _refTarget.Cast(local_direction, local_contactFilter, local_results, local_distance);

			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the count stored by the latest Execute, boxed; it is 0 until Execute has run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Rigidbody2D.Cast(Vector2 direction, ContactFilter2D contactFilter, RaycastHit2D[] results, Float distance)\r\n\r\nAll the Collider2D shapes attached to the Rigidbody2D are cast into the scene starting at each collider position ignoring the colliders attached to the same Rigidbody2D.\r\n\r\ndirectionVector representing the direction to cast each Collider2D shape.\r\ncontactFilterFilter results defined by the contact filter.\r\nresultsArray to receive results.\r\ndistanceMaximum distance over which to cast the shape(s).\r\nThe number of results returned.\r\n";
		}
	}
}
