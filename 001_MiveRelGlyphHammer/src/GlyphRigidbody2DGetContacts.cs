/*
 * Wraps Rigidbody2D.GetContacts(ContactPoint2D[]) as an executable node. Execute requires an
 * active target socket, reads the contacts array from its socket when active, lets Unity write the
 * body's current contact points into it, and stores the returned count in retValue before
 * base.Execute. ResultGetData returns that count. The contact data itself lands in the array the
 * socket supplied.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(ContactPoint2D))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (contacts)")]
	public class GlyphRigidbody2DGetContacts : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ContactPoint2D[] local_contacts;
		[GlyphDataSocketAttribute(typeof(ContactPoint2D[]), true, "contacts", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket contactsSocket;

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

			// Only an active socket replaces local_contacts. An inactive one leaves the previous
			// array, or null on a fresh node, to be passed to GetContacts.
			if (contactsSocket.isItemActive)
			{
				local_contacts = contactsSocket.GetData<ContactPoint2D[]>();
			}

			// The count never exceeds the array length. A 4-element array on a body touching 6
			// contacts gets 4 entries and a count of 4, and the remaining contacts are not
			// reported.
			retValue = _refTarget.GetContacts(local_contacts);

			return base.Execute(addl);
		}

		/// <summary>
		/// Boxes the count from the latest Execute, or 0 if Execute has not run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Rigidbody2D.GetContacts(ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points for all of the collider(s) attached to this rigidbody.\r\n\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n";
		}
	}
}
