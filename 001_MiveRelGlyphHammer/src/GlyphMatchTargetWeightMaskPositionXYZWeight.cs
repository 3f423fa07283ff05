/*
 * Graph node that writes a Vector3 into the positionXYZWeight field of a MatchTargetWeightMask and
 * passes the changed mask on. Execute requires the mask socket, copies the mask into _refTarget,
 * applies the vector and then calls base.Execute. The result plug returns _refTarget through
 * ResultGetData, so it should be read after Execute has run.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{

	[GlyphSupportsPlug(new System.Type[] { typeof(MatchTargetWeightMask), typeof(Vector3) })]
	[GlyphNode("Animation/MatchTargetWeightMask/PositionXYZWeight", functionSignature = "PositionXYZWeight_Set", width = 100)]
	public class GlyphMatchTargetWeightMaskPositionXYZWeight : GlyphOp
	{
		public MatchTargetWeightMask _refTarget;
		[GlyphDataSocket(typeof(MatchTargetWeightMask), true, "MatchTargetWeightMask", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(MatchTargetWeightMask), "ResultGetData", true, "MatchTargetWeightMask")]
		public GlyphDataPlug result;
		public Vector3 local_positionXYZWeight;
		[GlyphDataSocket(typeof(Vector3), true, "positionXYZWeight", "local_positionXYZWeight", false, true, false)]
		public GlyphDataSocket positionXYZWeightSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // The mask input is required: an inactive socket throws GlyphInvalidDataException
            // before any field is written.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<MatchTargetWeightMask>();

			if (positionXYZWeightSocket.isItemActive)
			{
				local_positionXYZWeight = positionXYZWeightSocket.GetData<Vector3>();
			}
			// MatchTargetWeightMask is a struct, so only this node's copy changes; downstream
			// nodes get it through the result plug.
			_refTarget.positionXYZWeight = local_positionXYZWeight;
			return base.Execute(addl);
		}
		public override string GetTooltip() { return @"positionXYZWeight

Position XYZ weight.

"; }
	}
}
