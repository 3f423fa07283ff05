/*
 * Exposes HumanTrait.BoneCount as an int output on a graph node that needs no inputs and does no
 * execution step.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
	[GlyphNode("Animation/HumanTrait/BoneCount", functionSignature = "BoneCount_Get", width = 100)]
	public class GlyphHumanTraitBoneCount_Get : GlyphNoOp
	{

		// The method name given here as a string must match BoneCount_GetData exactly, or the plug
		// has no value source.
		[GlyphDataPlug(typeof(int), "BoneCount_GetData", true, "BoneCount", false)]
		public GlyphDataPlug BoneCountPlug;

		public object BoneCount_GetData() { return HumanTrait.BoneCount; }

		public override string GetTooltip() { return @"BoneCount

The number of human bone types defined by Mecanim.

"; }
	}
}
