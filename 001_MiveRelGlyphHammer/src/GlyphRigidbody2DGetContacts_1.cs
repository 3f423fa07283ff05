/*
 * Same contact query as the unfiltered GetContacts node, but it uses the overload that takes a
 * ContactFilter2D. Execute requires an active target socket and then pulls the filter and the
 * contacts array from whichever sockets are active. It lets Unity write the filtered contact
 * points into that array and keeps the returned count in retValue before continuing through
 * base.Execute. ResultGetData exposes that count, while the contact data itself is left in the
 * socket-supplied array.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(Rigidbody2D), typeof(ContactFilter2D), typeof(ContactPoint2D))]
	[GlyphSupportsSocket(typeof(int))]
	[GlyphNodeAttribute("Physics/Rigidbody2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (contactFilter, contacts)")]
	public class GlyphRigidbody2DGetContacts_1 : GlyphOp 
	{
		
		//local variables
		public Rigidbody2D _refTarget;
		[GlyphDataSocketAttribute(typeof(Rigidbody2D), true, "Rigidbody2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public ContactFilter2D local_contactFilter;
		[GlyphDataSocketAttribute(typeof(ContactFilter2D), true, "contactFilter", null, false, true, false)]
		public GlyphDataSocket contactFilterSocket;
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
			// A missing target aborts with GlyphInvalidDataException before the filter or array is
			// read, so neither field changes on that path.
			if (!_refTargetSocket.isItemActive)
			{
				var ex = new GlyphInvalidDataException(_refTargetSocket);
				throw ex;
			}

			_refTarget = _refTargetSocket.GetData<Rigidbody2D>();

			// With the filter socket inactive, local_contactFilter keeps its previous value or the
			// default ContactFilter2D struct, and that struct is still passed to GetContacts.
			if (contactFilterSocket.isItemActive)
			{
				local_contactFilter = contactFilterSocket.GetData<ContactFilter2D>();
			}

			if (contactsSocket.isItemActive)
			{
				local_contacts = contactsSocket.GetData<ContactPoint2D[]>();
			}

			// Filtering happens before results are written, so the array receives only matching
			// contacts. The returned count is capped by the array length: a 3-element array with 5
			// matching contacts yields 3.
			retValue = _refTarget.GetContacts(local_contactFilter, local_contacts);

			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the boxed count stored by the most recent Execute; 0 before the first run.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return "Int Rigidbody2D.GetContacts(ContactFilter2D contactFilter, ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points for all of the collider(s) attached to this rigidbody, with the results filtered by the ContactFilter2D.\r\n\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n";
		}
	}
}
