/*
 * Graph node that outputs the rotationWeight float of a MatchTargetWeightMask input.
 * rotationWeight_GetData runs each time the plug is read: it gets the mask from its socket, keeps
 * it in _refTarget and returns the field.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(MatchTargetWeightMask) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
	[GlyphNode("Animation/MatchTargetWeightMask/RotationWeight", functionSignature = "RotationWeight_Get", width = 100)]
	public class GlyphMatchTargetWeightMaskRotationWeight_Get : GlyphNoOp
	{
		public MatchTargetWeightMask _refTarget;
		[GlyphDataSocket(typeof(MatchTargetWeightMask), true, "MatchTargetWeightMask", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "rotationWeight_GetData", true, "rotationWeight", false)]
		public GlyphDataPlug rotationWeightPlug;

		public object rotationWeight_GetData()
		{
			// Throws GlyphInvalidDataException when the mask socket is inactive.
			if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
			_refTarget = _refTargetSocket.GetData<MatchTargetWeightMask>();
			
				return _refTarget.rotationWeight;
		}

		public override string GetTooltip() { return @"rotationWeight

Rotation weight.

"; }
	}
}
