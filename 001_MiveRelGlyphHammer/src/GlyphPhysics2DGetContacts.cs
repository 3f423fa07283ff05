using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetContactsAttribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.ContactPoint2D)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]
	[GlyphNode(@"Physics/Physics2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (collider1, collider2, contactFilter, contacts)")]
	public class GlyphPhysics2DGetContacts:GlyphOp
	{
		// This variant checks contacts between two specific colliders, under a filter. The count
		// is cached in retValue.
		public GlyphPhysics2DGetContacts()
		{
		}
		
        /// <summary>
        ///	The variable that defines the data plug.
        /// </summary>
        public int retValue;
		
		/// <summary>
		/// Collider2D variable.
		/// </summary>
		public UnityEngine.Collider2D local_collider1;	
		
        /// <summary>
        /// The Collider2D data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider1", (string)null, false, true, false)]
        public GlyphDataSocket collider1Socket;
		
		/// <summary>
		/// Collider2D variable.
		/// </summary>
		public UnityEngine.Collider2D local_collider2;	
		
        /// <summary>
        /// The Collider2D data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider2", (string)null, false, true, false)]
        public GlyphDataSocket collider2Socket;
		
		/// <summary>
		/// ContactFilter2D variable.
		/// </summary>
		public UnityEngine.ContactFilter2D local_contactFilter;	
		
        /// <summary>
        /// The ContactFilter2D data socket.
        /// </summary>
        [GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", (string)null, false, true, false)]
        public GlyphDataSocket contactFilterSocket;
		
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

		// Reads four inputs in order and runs a single query. Results go into the caller's array.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			// The collider sockets name no backing field, so an unconnected collider carries over
			// from earlier runs, or stays null if never set.
			if(collider1Socket.isItemActive)
			{
				local_collider1 = collider1Socket.GetData<UnityEngine.Collider2D>();
			}
			
			if(collider2Socket.isItemActive)
			{
				local_collider2 = collider2Socket.GetData<UnityEngine.Collider2D>();
			}
			
			// If no filter is connected, the field's default value or the filter from the last
			// connected run is used as it stands.
			if(contactFilterSocket.isItemActive)
			{
				local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
			}
			
			// The array must already be sized upstream. With a length of 2 and 5 contacts between
			// the pair, the count returned is 2.
			if(contactsSocket.isItemActive)
			{
				local_contacts = contactsSocket.GetData<UnityEngine.ContactPoint2D[]>();
			}
			
			// Entries at or beyond retValue are stale, left over from earlier queries.
			retValue = Physics2D.GetContacts(local_collider1, local_collider2, local_contactFilter, local_contacts);
			
			return base.Execute(addl);
		}
				
		/// <summary>
		/// Function is retrieval function; retrieves the retValue objects. </summary>
		public object ResultGetData()
		{
			// Returns the last count, which is 0 before the first execution.
			return retValue;
		}
		
		// The summary's grammar is garbled, and in the parameter lines each name runs straight
		// into its description.
		public override string GetTooltip() {
			return "Int Physics2D.GetContacts(Collider2D collider1, Collider2D collider2, ContactFilter2D contactFilter, ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points in for contacts between with the collider1 and collider2, with the results filtered by the ContactFilter2D.\r\n\r\ncollider1The collider to check if it has contacts against collider2.\r\ncollider2The collider to check if it has contacts against collider1.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n";
		}
	}
}
