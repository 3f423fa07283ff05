using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves the maximum force that can be generated when trying to maintain the target joint constraint.
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// maxForce
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/MaxForce", functionSignature = "MaxForce_Get"), GlyphSupportsPlug(typeof(TargetJoint2D)), GlyphSupportsSocket(typeof(float))]
	public class GlyphTargetJoint2DMaxForce_Get : GlyphNoOp
	{
		public TargetJoint2D _refTarget;
		/// <summary>
		/// This socket must be connected. Otherwise the getter throws GlyphInvalidDataException
		/// rather than returning 0.
		/// </summary>
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "maxForce_GetData", true, "maxForce", false, false)]
		public GlyphDataPlug maxForcePlug;
		/// <summary>
		/// The plug names this method by the string "maxForce_GetData", so a rename must change the
		/// attribute as well. The result is a boxed float.
		/// </summary>
		public object maxForce_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			// This is re-read each call, so the field holds only the latest joint.
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			return _refTarget.maxForce;
		}
		public override string GetTooltip()
		{
			return "maxForce\r\n\r\nThe maximum force that can be generated when trying to maintain the target joint constraint.\r\n\r\n";
		}
	}
}
