/*
 * Writes a float into a TargetJoint2D's dampingRatio when the node runs. The joint comes from a
 * required socket. The ratio comes from its socket when active, or else from local_dampingRatio.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets the amount by which the target spring force is reduced in proportion to the movement speed.
	/// Inputs:
	/// _refTarget
	/// dampingRatio = DampingRatio.
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/DampingRatio", functionSignature = "DampingRatio_Set"), GlyphSupportsPlug(typeof(TargetJoint2D), typeof(float))]
	public class GlyphTargetJoint2DDampingRatio : GlyphOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public float local_dampingRatio;
		[GlyphDataSocket(typeof(float), true, "dampingRatio", "local_dampingRatio", false, true, false)]
		public GlyphDataSocket dampingRatioSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Throwing here, before the ratio is read, leaves local_dampingRatio untouched when
			// the joint is missing.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			// No range check is made here. A socket value such as -1 or 5 reaches the joint
			// unchanged, and an inactive socket reapplies whatever local_dampingRatio holds.
			if(dampingRatioSocket.isItemActive)
				local_dampingRatio = dampingRatioSocket.GetData<float>();
			_refTarget.dampingRatio = local_dampingRatio;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "dampingRatio\r\n\r\nThe amount by which the target spring force is reduced in proportion to the movement speed.\r\n\r\n";
		}
	}
}
