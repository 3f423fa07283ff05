/*
 * Graph node with no inputs that outputs HumanTrait.MuscleName, the array of human muscle names,
 * through a plug marked as an array connector.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsSocket(new System.Type[] { typeof(string) })]
	[GlyphNode("Animation/HumanTrait/MuscleName", functionSignature = "MuscleName_Get", width = 100)]
	public class GlyphHumanTraitMuscleName_Get : GlyphNoOp
	{

		[GlyphDataPlug(typeof(string), "MuscleName_GetData", true, "MuscleName", false, false, isArrayConnector = true)]
		public GlyphDataPlug MuscleNamePlug;

		// Fetched fresh from HumanTrait on every call.
		public object MuscleName_GetData() { return HumanTrait.MuscleName; }

		public override string GetTooltip() { return @"MuscleName

Array of the names of all human muscle types defined by Mecanim.

"; }
	}
}
