using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// UnityEngine.Vector2 Physics2D.gravity
		/// 
		/// Acceleration due to gravity.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Vector2))
	, Serializable, GlyphNode("Physics/Physics2D/Gravity", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "Gravity_Set")]
	public class GlyphPhysics2DGravity : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Vector2 local_gravity;
		/// <summary>
		/// socketName binds the socket to this field, so when unconnected the value stored on the
		/// node is assigned, which is zero gravity by default.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Vector2), true, "gravity", "local_gravity")]
		public GlyphDataSocket gravitySocket;

		/// <summary>
		/// Execution starting method.
		/// </summary>
		/// <param name="addl">Addl.</param>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
				// If nothing is connected to a data socket make the local variable its default value
				if (gravitySocket.isItemActive == true){
				// get the data to local variable.
				local_gravity = gravitySocket.GetData<UnityEngine.Vector2>();
				}
  
			// call function.
			UnityEngine.Physics2D.gravity = local_gravity;

			// Gravity is assigned before execution continues so nodes run next see the new global
			// value.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			// Tooltip text for the setter node; it has no parameters to describe.
			return @"gravity

Acceleration due to gravity.

";
		}
	}
}
