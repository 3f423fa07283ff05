using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// int Physics2D.GetContacts(UnityEngine.Rigidbody2D rigidbody, UnityEngine.ContactPoint2D[] contacts)
		/// 
		/// Retrieves all contact points in contact with any of the collider(s) attached to this rigidbody.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.ContactPoint2D))
	, GlyphSupportsSocket(typeof(int))
	, Serializable, GlyphNode("Physics/Physics2D/GetContacts", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetContacts (rigidbody, contacts)")]
	public class GlyphPhysics2DGetContacts_5 : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Rigidbody2D local_rigidbody;
		/// <summary>
		/// An unconnected rigidbody socket leaves local_rigidbody null on a fresh node, or the
		/// value from an earlier run, since it is only assigned when the socket is active.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "rigidbody", null)]
		public GlyphDataSocket rigidbodySocket;
		/// <summary>
		/// The contacts array is filled in place; the returned count is never more than its length,
		/// and an unconnected socket keeps the previous array or null.
		/// </summary>
		public UnityEngine.ContactPoint2D[] local_contacts;
		[GlyphDataSocket(typeof(UnityEngine.ContactPoint2D[]), true, "contacts", null, isArrayConnector = true)]
		public GlyphDataSocket contactsSocket;

		/// <summary>
		/// result
		/// </summary>
		public int retValue;
		/// <summary>
		/// The int result is boxed by ResultGetData on each read and reflects only the latest
		/// Execute.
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
				// Inputs are pulled one by one with no reset, so stale values from a previous run
				// persist when a socket is later disconnected.
				if (contactsSocket.isItemActive == true){
				// get the data to local variable.
				local_contacts = contactsSocket.GetData<UnityEngine.ContactPoint2D[]>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetContacts(local_rigidbody, local_contacts);

			// Calling base.Execute last ensures retValue is set before execution continues to
			// connected nodes.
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
			return @"Int Physics2D.GetContacts(Rigidbody2D rigidbody, ContactPoint2D[] contacts)

Retrieves all contact points in contact with any of the collider(s) attached to this rigidbody.

rigidbodyThe rigidbody to retrieve contacts for.  All colliders attached to this rigidbody will be checked.
contactsAn array of ContactPoint2D used to receive the results.
Returns the number of contacts placed in the contacts array.
";
		}
	}
}
