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
		GlyphSupportsSocket(typeof(UnityEngine.Vector2))
	, Serializable, GlyphNode("Physics/Physics2D/Gravity", 100.0f, 100.0f, masterNodeDepth: 0, diameter: 8.0f, fontSize: 20.0f, isSideNode: false, showGlyphOpBackground: false, showGlyphOpEditorWhenReadOnly: false, noExecutionIsAllowed: true, functionSignature = "Gravity_Get")]
	public class GlyphPhysics2DGravity_Get : GlyphNoOp
	{
		/// <summary>
		/// result
		/// </summary>
		[GlyphDataPlug(typeof(UnityEngine.Vector2), getterFunctionName: "gravity_GetData", functionOutputAlias: "gravity")]
		public GlyphDataPlug gravityPlug;

		// local methods.
		/// <summary>
		/// gravity_GetData.
		/// </summary>
		/// <returns>UnityEngine.Vector2.</returns>
		public object gravity_GetData()
		{
			// Reads the global gravity at the moment the output is pulled, so it reflects any
			// change made earlier in the same frame.
			return 
			UnityEngine.Physics2D.gravity;
		}
		/// <summary>
		/// Gets the tooltip.
		/// </summary>
		/// <returns>The tooltip.</returns>
		public override string GetTooltip()
		{
			// Tooltip text for the getter node; it has no parameters to describe.
			return @"gravity

Acceleration due to gravity.

";
		}
	}
}
