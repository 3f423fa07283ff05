/*
 * Graph node that sets the rotationWeight float on a MatchTargetWeightMask and outputs the changed
 * mask. Execute first requires and copies the mask, takes the weight from its socket when that
 * socket is active, assigns it and then continues with base.Execute. ResultGetData returns
 * _refTarget to the result plug.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(MatchTargetWeightMask), typeof(float) })]
	[GlyphNode("Animation/MatchTargetWeightMask/RotationWeight", functionSignature = "RotationWeight_Set", width = 100)]
	public class GlyphMatchTargetWeightMaskRotationWeight : GlyphOp
	{
		public MatchTargetWeightMask _refTarget;
		[GlyphDataSocket(typeof(MatchTargetWeightMask), true, "MatchTargetWeightMask", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(MatchTargetWeightMask), "ResultGetData", true, "MatchTargetWeightMask")]
		public GlyphDataPlug result;
		public float local_rotationWeight;
		[GlyphDataSocket(typeof(float), true, "rotationWeight", "local_rotationWeight", false, true, false)]
		public GlyphDataSocket rotationWeightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing mask is an error here: GlyphInvalidDataException is thrown before the
            // weight is read.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<MatchTargetWeightMask>();

			if (rotationWeightSocket.isItemActive)
			{
				local_rotationWeight = rotationWeightSocket.GetData<float>();
			}
			// Because the mask is a struct, this writes to the node's copy and not to the upstream
			// value.
			_refTarget.rotationWeight = local_rotationWeight;
			return base.Execute(addl);
		}
		public override string GetTooltip() { return @"rotationWeight

Rotation weight.

"; }
	}
}
