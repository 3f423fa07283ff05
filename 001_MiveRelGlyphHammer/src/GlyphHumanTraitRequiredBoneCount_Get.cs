/*
 * Exposes HumanTrait.RequiredBoneCount as an int output on a graph node that has no inputs and
 * does no execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNode("Animation/HumanTrait/RequiredBoneCount", functionSignature = "RequiredBoneCount_Get", width = 100)]
	public class GlyphHumanTraitRequiredBoneCount_Get : GlyphNoOp
	{

		[GlyphDataPlug(typeof(int), "RequiredBoneCount_GetData", true, "RequiredBoneCount", false)]
		public GlyphDataPlug RequiredBoneCountPlug;

		// Reads the count on every request, so nothing on the node can become stale.
		public object RequiredBoneCount_GetData() { return HumanTrait.RequiredBoneCount; }

		public override string GetTooltip() { return @"RequiredBoneCount

The number of bone types that are required by Mecanim for any human model.

"; }
	}
}
