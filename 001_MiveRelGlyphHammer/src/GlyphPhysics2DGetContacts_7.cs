using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// int Physics2D.GetContacts(UnityEngine.Rigidbody2D rigidbody, UnityEngine.Collider2D[] colliders)
		/// 
		/// Retrieves all colliders in contact with any of the collider(s) attached to this rigidbody.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Rigidbody2D), typeof(UnityEngine.Collider2D))
	, GlyphSupportsSocket(typeof(int))
	, Serializable, GlyphNode("Physics/Physics2D/GetContacts", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetContacts (rigidbody, colliders)")]
	public class GlyphPhysics2DGetContacts_7 : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Rigidbody2D local_rigidbody;
		/// <summary>
		/// An unconnected rigidbody socket leaves the field null or holding the last connected
		/// rigidbody.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Rigidbody2D), true, "rigidbody", null)]
		public GlyphDataSocket rigidbodySocket;
		/// <summary>
		/// The colliders array receives results in place; only the first retValue entries are
		/// meaningful after a call.
		/// </summary>
		public UnityEngine.Collider2D[] local_colliders;
		[GlyphDataSocket(typeof(UnityEngine.Collider2D[]), true, "colliders", null, isArrayConnector = true)]
		public GlyphDataSocket collidersSocket;

		/// <summary>
		/// result
		/// </summary>
		public int retValue;
		/// <summary>
		/// retValue persists between executions and is exposed as the node's Int32 output.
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
				// No reset happens for disconnected sockets, so an array from a previous run may
				// be reused.
				if (collidersSocket.isItemActive == true){
				// get the data to local variable.
				local_colliders = collidersSocket.GetData<UnityEngine.Collider2D[]>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetContacts(local_rigidbody, local_colliders);

			// Running the call before base.Execute keeps the output current for nodes executed
			// afterward.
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
			return @"Int Physics2D.GetContacts(Rigidbody2D rigidbody, Collider2D[] colliders)

Retrieves all colliders in contact with any of the collider(s) attached to this rigidbody.

rigidbodyThe rigidbody to retrieve contacts for.  All colliders attached to this rigidbody will be checked.
collidersAn array of Collider2D used to receive the results.
Returns the number of colliders placed in the colliders array.
";
		}
	}
}
