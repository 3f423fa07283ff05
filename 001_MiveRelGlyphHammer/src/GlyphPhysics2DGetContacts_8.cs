using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// int Physics2D.GetContacts(UnityEngine.Rigidbody2D rigidbody, UnityEngine.ContactFilter2D contactFilter, UnityEngine.Collider2D[] colliders)
		/// 
		/// Retrieves all colliders in contact with any of the collider(s) attached to this rigidbody, with the results filtered by the ContactFilter2D.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.Collider2D))
	, GlyphSupportsSocket(typeof(int))
	, Serializable, GlyphNode("Physics/Physics2D/GetContacts", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetContacts (rigidbody, contactFilter, colliders)")]
	public class GlyphPhysics2DGetContacts_8 : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Rigidbody2D local_rigidbody;
		/// <summary>
		/// Without a connection this field keeps null or its value from an earlier execution.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "rigidbody", null)]
		public GlyphDataSocket rigidbodySocket;
		/// <summary>
		/// ContactFilter2D is a struct and is passed by value; when unconnected the default or last
		/// value is used.
		/// </summary>
		public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null)]
		public GlyphDataSocket contactFilterSocket;
		/// <summary>
		/// Entries past the returned count in this array are left as they were, so consumers should
		/// read only retValue items.
		/// </summary>
		public UnityEngine.Collider2D[] local_colliders;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "colliders", null, isArrayConnector = true)]
		public GlyphDataSocket collidersSocket;

		/// <summary>
		/// result
		/// </summary>
		public int retValue;
		/// <summary>
		/// The count stays at its last value until Execute runs again.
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
				// Only connected sockets refresh their fields; the filter is otherwise reused
				// unchanged.
				if (contactFilterSocket.isItemActive == true){
				// get the data to local variable.
				local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
				}
				// The array reference is kept across runs when this socket is not active.
				if (collidersSocket.isItemActive == true){
				// get the data to local variable.
				local_colliders = collidersSocket.GetData<UnityEngine.Collider2D[]>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetContacts(local_rigidbody, local_contactFilter, local_colliders);

			// base.Execute is called after the result is stored so downstream reads see it.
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
			return @"Int Physics2D.GetContacts(Rigidbody2D rigidbody, ContactFilter2D contactFilter, Collider2D[] colliders)

Retrieves all colliders in contact with any of the collider(s) attached to this rigidbody, with the results filtered by the ContactFilter2D.

rigidbodyThe rigidbody to retrieve contacts for.  All colliders attached to this rigidbody will be checked.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
collidersAn array of Collider2D used to receive the results.
Returns the number of colliders placed in the colliders array.
";
		}
	}
}
