using System;
using UnityEngine;
using MiveRel.GlyphHammer;
/// this_file_is_generated
namespace MiveRel.GlyphHammer
{
	/// <summary>
		/// void Physics2D.IgnoreCollision(UnityEngine.Collider2D collider1, UnityEngine.Collider2D collider2, bool ignore)
		/// 
		/// Makes the collision detection system ignore all collisionstriggers between collider1 and collider2/.
		/// </summary>
	[
		GlyphSupportsPlug(typeof(UnityEngine.Collider2D), typeof(UnityEngine.Collider2D), typeof(bool))
	, Serializable, GlyphNode("Physics/Physics2D/IgnoreCollision", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "IgnoreCollision (collider1, collider2, ignore)")]
	public class GlyphPhysics2DIgnoreCollision_1 : GlyphOp
	{
		/// <summary>
		/// data members.
		/// </summary>

		public UnityEngine.Collider2D local_collider1;
		/// <summary>
		/// An unconnected collider socket leaves this field null or holding a collider from an
		/// earlier run.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider1", null)]
		public GlyphDataSocket collider1Socket;
		public UnityEngine.Collider2D local_collider2;
		/// <summary>
		/// Each collider is read separately and may carry over if its socket is inactive.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Collider2D), true, "collider2", null)]
		public GlyphDataSocket collider2Socket;
		public bool local_ignore;
		/// <summary>
		/// socketName binds to the field, so when unconnected the node's stored value, false by
		/// default, is passed.
		/// </summary>
		[GlyphDataSocket(typeof(bool), true, "ignore", "local_ignore")]
		public GlyphDataSocket ignoreSocket;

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
				// No reset occurs when a socket is disconnected, so stale colliders can be reused.
				if (collider2Socket.isItemActive == true){
				// get the data to local variable.
				local_collider2 = collider2Socket.GetData<UnityEngine.Collider2D>();
				}
				// With ignore false the call restores collisions between the pair rather than
				// leaving them unchanged.
				if (ignoreSocket.isItemActive == true){
				// get the data to local variable.
				local_ignore = ignoreSocket.GetData<bool>();
				}
  
			// call function.
			UnityEngine.Physics2D.IgnoreCollision(local_collider1, local_collider2, local_ignore);

			// The setting is applied before execution moves on to connected nodes.
			return base.Execute(addl);
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			// Tooltip text shown in the editor; it mirrors the wrapped call's signature.
			return @"Void Physics2D.IgnoreCollision(Collider2D collider1, Collider2D collider2, Bool ignore)

Makes the collision detection system ignore all collisionstriggers between collider1 and collider2/.

collider1The first collider to compare to collider2.
collider2The second collider to compare to collider1.
ignoreWhether collisionstriggers between collider1 and collider2/ should be ignored or not.
";
		}
	}
}
