using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// int Physics2D.GetContacts(UnityEngine.Rigidbody2D rigidbody, UnityEngine.ContactFilter2D contactFilter, UnityEngine.ContactPoint2D[] contacts)
		/// 
		/// Retrieves all contact points in contact with any of the collider(s) attached to this rigidbody, with the results filtered by the ContactFilter2D.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.ContactPoint2D))
	, GlyphSupportsSocket(typeof(int))
	, Serializable, GlyphNode("Physics/Physics2D/GetContacts", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetContacts (rigidbody, contactFilter, contacts)")]
	public class GlyphPhysics2DGetContacts_6 : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Rigidbody2D local_rigidbody;
		/// <summary>
		/// Without a connection local_rigidbody stays null or holds a rigidbody from an earlier
		/// run.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "rigidbody", null)]
		public GlyphDataSocket rigidbodySocket;
		/// <summary>
		/// The filter is a value type, so when unconnected the default struct or the last read
		/// filter is passed through unchanged.
		/// </summary>
		public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null)]
		public GlyphDataSocket contactFilterSocket;
		/// <summary>
		/// Results are written into this array; its length bounds how many contact points can be
		/// reported, and the returned count tells how many entries are valid.
		/// </summary>
		public UnityEngine.ContactPoint2D[] local_contacts;
		[GlyphDataSocket(typeof(UnityEngine.ContactPoint2D[]), true, "contacts", null, isArrayConnector = true)]
		public GlyphDataSocket contactsSocket;

		/// <summary>
		/// result
		/// </summary>
		public int retValue;
		/// <summary>
		/// Downstream nodes read the count via ResultGetData; before any execution it is zero.
		/// </summary>
		[GlyphDataPlug(typeof(int), getterFunctionName: "ResultGetData", functionOutputAlias: "Int32")]
		public GlyphDataPlug result;
		/// <summary>
		/// Execution starting method.
		/// </summary>
		/// <param name="addl">Addl.</param>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
				// If nothing is connected to a data socket make the local variable its default value
				if (rigidbodySocket.isItemActive == true){
				// get the data to local variable.
				local_rigidbody = rigidbodySocket.GetData<UnityEngine.Rigidbody2D>();
				}
				// Sockets are sampled in declaration order, and only connected ones overwrite
				// their fields, so unconnected inputs keep earlier values.
				if (contactFilterSocket.isItemActive == true){
				// get the data to local variable.
				local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
				}
				// If the contacts socket is disconnected the previously supplied array is reused
				// and overwritten again by the next call.
				if (contactsSocket.isItemActive == true){
				// get the data to local variable.
				local_contacts = contactsSocket.GetData<UnityEngine.ContactPoint2D[]>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetContacts(local_rigidbody, local_contactFilter, local_contacts);

			// The return from base.Execute follows the call so the count is available to any node
			// run after this one.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// resultgetData.
		/// </summary>
		/// <returns>int.</returns>
		public object ResultGetData()
		{
			return retValue;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			return @"Int Physics2D.GetContacts(Rigidbody2D rigidbody, ContactFilter2D contactFilter, ContactPoint2D[] contacts)

Retrieves all contact points in contact with any of the collider(s) attached to this rigidbody, with the results filtered by the ContactFilter2D.

rigidbodyThe rigidbody to retrieve contacts for.  All colliders attached to this rigidbody will be checked.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
contactsAn array of ContactPoint2D used to receive the results.
Returns the number of contacts placed in the contacts array.
";
		}
	}
}
