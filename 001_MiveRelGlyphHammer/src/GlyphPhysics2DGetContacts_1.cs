using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetContacts_1Attribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactPoint2D)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]
	[GlyphNode(@"Physics/Physics2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (collider, contacts)")]
	public class GlyphPhysics2DGetContacts_1:GlyphOp
	{
		// The count is cached in retValue. Results go into the caller's array, not into one this
		// node allocates.
		public GlyphPhysics2DGetContacts_1()
		{
		}
		
        /// <summary>
        ///	The variable that defines the data plug.
        /// </summary>
        public int retValue;
		
		/// <summary>
		/// Collider2D variable.
		/// </summary>
		public UnityEngine.Collider2D local_collider;	
		
        /// <summary>
        /// The Collider2D data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider", (string)null, false, true, false)]
        public GlyphDataSocket colliderSocket;
		
		/// <summary>
		/// ContactPoint2D[] variable.
		/// </summary>
		public UnityEngine.ContactPoint2D[] local_contacts;	
		
        /// <summary>
        /// The ContactPoint2D[] data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.ContactPoint2D[]), true, "contacts", (string)null, false, true, false, isArrayConnector=true)]
        public GlyphDataSocket contactsSocket;

        /// <summary>
        ///	A regular GlyphDataPlug because this one does not need to regenerate data
        /// every time retrieved.  Instead, it passes data from retValue
        /// when retrieved.
        /// </summary>
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;

		// Queries contacts once per execution. The caller owns the array, which is filled in
		// place.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(colliderSocket.isItemActive)
			{
				local_collider = colliderSocket.GetData<UnityEngine.Collider2D>();
			}
			
			// The array must come from a connection and already be sized. A socket that was never
			// connected leaves the field null. At most the array's length is returned, so a 4-slot
			// array holding 6 contacts yields 4.
			if(contactsSocket.isItemActive)
			{
				local_contacts = contactsSocket.GetData<UnityEngine.ContactPoint2D[]>();
			}
			
			// Only the first retValue entries of local_contacts are valid after this call. Entries
			// past that count hold data left over from earlier runs.
			retValue = Physics2D.GetContacts(local_collider, local_contacts);
			
			return base.Execute(addl);
		}
				
		/// <summary>
		/// Function is retrieval function; retrieves the retValue objects. </summary>
		public object ResultGetData()
		{
			// Returns the last count, which is 0 before the first Execute.
			return retValue;
		}
		
		public override string GetTooltip() {
			return "Int Physics2D.GetContacts(Collider2D collider, ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points in contact with the collider.\r\n\r\ncolliderThe collider to retrieve contacts for.\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n";
		}
	}
}
