using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>      
	/// glyphNodePhysics2DGetContacts_2Attribute for defining a node.
	/// </summary>
	[GlyphSupportsPlug(new System.Type[]{typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.ContactPoint2D)})]
	[GlyphSupportsSocket(new System.Type[]{typeof(int)})]
	[GlyphNode(@"Physics/Physics2D/GetContacts", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetContacts (collider, contactFilter, contacts)")]
	public class GlyphPhysics2DGetContacts_2:GlyphOp
	{
		// This overload adds a ContactFilter2D between the collider and the output array. The
		// count is cached in retValue.
		public GlyphPhysics2DGetContacts_2()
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

		// Reads up to three inputs, then runs a single filtered query into the caller's array.
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
			if(colliderSocket.isItemActive)
			{
				local_collider = colliderSocket.GetData<UnityEngine.Collider2D>();
			}
			
			// When the filter socket is unconnected, the field stays at default(ContactFilter2D),
			// or whatever was last read. Unlike the other inputs it has no backing-field name, so
			// it has no inline value.
			if(contactFilterSocket.isItemActive)
			{
				local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
			}
			
			// The contacts array has to be preallocated by the upstream node, and its length
			// bounds the count. Two contacts found with one slot gives 1.
			if(contactsSocket.isItemActive)
			{
				local_contacts = contactsSocket.GetData<UnityEngine.ContactPoint2D[]>();
			}
			
			// Only the first retValue elements were written by this call. Later slots keep old
			// data.
			retValue = Physics2D.GetContacts(local_collider, local_contactFilter, local_contacts);
			
			return base.Execute(addl);
		}
				
		/// <summary>
		/// Function is retrieval function; retrieves the retValue objects. </summary>
		public object ResultGetData()
		{
			// Returns the last count, which is 0 if Execute has not run.
			return retValue;
		}
		
		public override string GetTooltip() {
			return "Int Physics2D.GetContacts(Collider2D collider, ContactFilter2D contactFilter, ContactPoint2D[] contacts)\r\n\r\nRetrieves all contact points in contact with the collider, with the results filtered by the ContactFilter2D.\r\n\r\ncolliderThe collider to retrieve contacts for.\r\ncontactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.\r\ncontactsAn array of ContactPoint2D used to receive the results.\r\nReturns the number of contacts placed in the contacts array.\r\n";
		}
	}
}
