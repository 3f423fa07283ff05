/*
 * Exposes HumanTrait.MuscleCount as an int output on a graph node that has no inputs and does no
 * execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNode("Animation/HumanTrait/MuscleCount", functionSignature = "MuscleCount_Get", width = 100)]
	public class GlyphHumanTraitMuscleCount_Get : GlyphNoOp
	{

		[GlyphDataPlug(typeof(int), "MuscleCount_GetData", true, "MuscleCount", false)]
		public GlyphDataPlug MuscleCountPlug;

		// The value is read from HumanTrait on each request and is not stored on the node.
		public object MuscleCount_GetData() { return HumanTrait.MuscleCount; }

		public override string GetTooltip() { return @"MuscleCount

The number of human muscle types defined by Mecanim.

"; }
	}
}
