/*
 * Graph node that reads positionXYZWeight from a MatchTargetWeightMask input and outputs it as a
 * Vector3. The plug pulls the value through positionXYZWeight_GetData, which fetches the mask from
 * its socket on every call, stores it in _refTarget and then returns the field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(MatchTargetWeightMask) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(Vector3) })]
	[GlyphNode("Animation/MatchTargetWeightMask/PositionXYZWeight", functionSignature = "PositionXYZWeight_Get", width = 100)]
	public class GlyphMatchTargetWeightMaskPositionXYZWeight_Get : GlyphNoOp
	{
		public MatchTargetWeightMask _refTarget;
		[GlyphDataSocket(typeof(MatchTargetWeightMask), true, "MatchTargetWeightMask", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector3), "positionXYZWeight_GetData", true, "positionXYZWeight", false)]
		public GlyphDataPlug positionXYZWeightPlug;

		public object positionXYZWeight_GetData()
		{
			// With no active mask input, this throws GlyphInvalidDataException and no value is
			// returned.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<MatchTargetWeightMask>();
			
				return _refTarget.positionXYZWeight;
		}

		public override string GetTooltip() { return @"positionXYZWeight

Position XYZ weight.

"; }
	}
}
