using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// int Physics2D.GetContacts(UnityEngine.Collider2D collider, UnityEngine.ContactFilter2D contactFilter, UnityEngine.Collider2D[] colliders)
		/// 
		/// Retrieves all colliders in contact with the collider, with the results filtered by the ContactFilter2D.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.ContactFilter2D), typeof(UnityEngine.Collider2D))
	, GlyphSupportsSocket(typeof(int))
	, Serializable, GlyphNode("Physics/Physics2D/GetContacts", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetContacts (collider, contactFilter, colliders)")]
	public class GlyphPhysics2DGetContacts_4 : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Collider2D local_collider;
		/// <summary>
		/// When the collider socket is not connected, local_collider keeps whatever value it last
		/// held, which is null on a fresh node or the value from an earlier run, because Execute
		/// only overwrites it when the socket is active.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider", null)]
		public GlyphDataSocket colliderSocket;
		/// <summary>
		/// ContactFilter2D is a struct, so an unconnected socket leaves its default value or the
		/// last value read; it is never null.
		/// </summary>
		public UnityEngine.ContactFilter2D local_contactFilter;
		[GlyphDataSocket(typeof(UnityEngine.ContactFilter2D), true, "contactFilter", null)]
		public GlyphDataSocket contactFilterSocket;
		/// <summary>
		/// GetContacts writes into this caller-supplied array and returns how many slots it filled,
		/// so the array length caps the count; an unconnected socket leaves it null or reusing an
		/// earlier array.
		/// </summary>
		public UnityEngine.Collider2D[] local_colliders;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "colliders", null, isArrayConnector = true)]
		public GlyphDataSocket collidersSocket;

		/// <summary>
		/// result
		/// </summary>
		public int retValue;
		/// <summary>
		/// retValue is read through ResultGetData, so downstream nodes see the count from the most
		/// recent Execute, or zero before the first run.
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
				if (colliderSocket.isItemActive == true){
				// get the data to local variable.
				local_collider = colliderSocket.GetData<UnityEngine.Collider2D>();
				}
				// Each socket is read independently; a disconnected socket never resets its local
				// field, so earlier inputs carry over between executions.
				if (contactFilterSocket.isItemActive == true){
				// get the data to local variable.
				local_contactFilter = contactFilterSocket.GetData<UnityEngine.ContactFilter2D>();
				}
				if (collidersSocket.isItemActive == true){
				// get the data to local variable.
				local_colliders = collidersSocket.GetData<UnityEngine.Collider2D[]>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetContacts(local_collider, local_contactFilter, local_colliders);

			// The physics call runs before base.Execute so the result is already stored when
			// following nodes pull it.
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
			return @"Int Physics2D.GetContacts(Collider2D collider, ContactFilter2D contactFilter, Collider2D[] colliders)

Retrieves all colliders in contact with the collider, with the results filtered by the ContactFilter2D.

colliderThe collider to retrieve contacts for.
contactFilterThe contact filter used to filter the results differently, such as by layer mask, Z depth, or normal angle.
collidersAn array of Collider2D used to receive the results.
Returns the number of colliders placed in the colliders array.
";
		}
	}
}
