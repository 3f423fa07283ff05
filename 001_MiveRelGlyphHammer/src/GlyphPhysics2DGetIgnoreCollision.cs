using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// bool Physics2D.GetIgnoreCollision(UnityEngine.Collider2D collider1, UnityEngine.Collider2D collider2)
		/// 
		/// Checks whether the collision detection system will ignore all collisionstriggers between collider1 and collider2/ or not.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D))
	, GlyphSupportsSocket(typeof(bool))
	, Serializable, GlyphNode("Physics/Physics2D/GetIgnoreCollision", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "GetIgnoreCollision (collider1, collider2)")]
	public class GlyphPhysics2DGetIgnoreCollision : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Collider2D local_collider1;
		/// <summary>
		/// An unconnected collider socket leaves this field null or at its value from a prior
		/// execution.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider1", null)]
		public GlyphDataSocket collider1Socket;
		public UnityEngine.Collider2D local_collider2;
		/// <summary>
		/// Both colliders are read independently; either may carry over from an earlier run if its
		/// socket is disconnected.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider2", null)]
		public GlyphDataSocket collider2Socket;

		/// <summary>
		/// result
		/// </summary>
		public bool retValue;
		/// <summary>
		/// The bool result stays false until the first Execute and then holds the most recent
		/// answer.
		/// </summary>
		[GlyphDataPlug(typeof(bool), getterFunctionName: "ResultGetData", functionOutputAlias: "Boolean")]
		public GlyphDataPlug result;
		/// <summary>
		/// Execution starting method.
		/// </summary>
		/// <param name="addl">Addl.</param>
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			
				// If nothing is connected to a data socket make the local variable its default value
				if (collider1Socket.isItemActive == true){
				// get the data to local variable.
				local_collider1 = collider1Socket.GetData<UnityEngine.Collider2D>();
				}
				// No reset occurs when a socket is inactive, so the second collider may be stale.
				if (collider2Socket.isItemActive == true){
				// get the data to local variable.
				local_collider2 = collider2Socket.GetData<UnityEngine.Collider2D>();
				}
  
			// call function.
			retValue = UnityEngine.Physics2D.GetIgnoreCollision(local_collider1, local_collider2);

			// The query result is stored before continuing so following nodes read the current
			// value.
			return base.Execute(addl);
		}

		// local methods.
		/// <summary>
		/// resultgetData.
		/// </summary>
		/// <returns>bool.</returns>
		public object ResultGetData()
		{
			// The bool is boxed on each read of the output plug.
			return retValue;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			return @"Bool Physics2D.GetIgnoreCollision(Collider2D collider1, Collider2D collider2)

Checks whether the collision detection system will ignore all collisionstriggers between collider1 and collider2/ or not.

collider1The first collider to compare to collider2.
collider2The second collider to compare to collider1.
Whether the collision detection system will ignore all collisionstriggers between collider1 and collider2/ or not.
";
		}
	}
}
