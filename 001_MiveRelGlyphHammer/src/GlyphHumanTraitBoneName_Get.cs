/*
 * Graph node with no inputs that outputs HumanTrait.BoneName, the string array of human bone
 * names, through a plug marked as an array connector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNode("Animation/HumanTrait/BoneName", functionSignature = "BoneName_Get", width = 100)]
	public class GlyphHumanTraitBoneName_Get : GlyphNoOp
	{

		[GlyphDataPlug(typeof(string), "BoneName_GetData", true, "BoneName", false, false, isArrayConnector = true)]
		public GlyphDataPlug BoneNamePlug;

		// Reads the property on every request; nothing is cached on the node.
		public object BoneName_GetData() { return HumanTrait.BoneName; }

		public override string GetTooltip() { return @"BoneName

Array of the names of all human bone types defined by Mecanim.

"; }
	}
}
