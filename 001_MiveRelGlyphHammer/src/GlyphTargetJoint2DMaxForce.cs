/*
 * Sets a TargetJoint2D's maxForce when the node runs. The joint must come through its socket. The
 * force limit comes from its socket when active, or else from local_maxForce as stored.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets the maximum force that can be generated when trying to maintain the target joint constraint.
	/// Inputs:
	/// _refTarget
	/// maxForce = MaxForce.
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/MaxForce", functionSignature = "MaxForce_Set"), GlyphSupportsPlug(typeof(TargetJoint2D), typeof(float))]
	public class GlyphTargetJoint2DMaxForce : GlyphOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_maxForce;
		[GlyphDataSocket(typeof(float), true, "maxForce", "local_maxForce", false, true, false)]
		public GlyphDataSocket maxForceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Checking the joint before reading the force means a failed run leaves local_maxForce
			// unchanged.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			// No bounds are applied here: a socket value of, say, 1000 or -3 is written as is, and
			// an unlinked socket reuses the stored float.
			if(maxForceSocket.isItemActive)
				local_maxForce = maxForceSocket.GetData<float>();
			_refTarget.maxForce = local_maxForce;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "maxForce\r\n\r\nThe maximum force that can be generated when trying to maintain the target joint constraint.\r\n\r\n";
		}
	}
}
