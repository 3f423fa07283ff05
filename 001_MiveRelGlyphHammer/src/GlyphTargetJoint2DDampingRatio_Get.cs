using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves the amount by which the target spring force is reduced in proportion to the movement speed.
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// dampingRatio
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/DampingRatio", functionSignature = "DampingRatio_Get"), GlyphSupportsPlug(typeof(TargetJoint2D)), GlyphSupportsSocket(typeof(float))]
	public class GlyphTargetJoint2DDampingRatio_Get : GlyphNoOp
	{
		public TargetJoint2D _refTarget;
		/// <summary>
		/// The target socket must be connected. Otherwise the getter throws instead of returning 0.
		/// </summary>
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(float), "dampingRatio_GetData", true, "dampingRatio", false, false)]
		public GlyphDataPlug dampingRatioPlug;
		/// <summary>
		/// The plug refers to this method by the string "dampingRatio_GetData", so the two must
		/// stay identical. The float is returned boxed and needs unboxing as float.
		/// </summary>
		public object dampingRatio_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			// This is refreshed on every call, so it tracks only the most recent joint.
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			return _refTarget.dampingRatio;
		}
		public override string GetTooltip()
		{
			return "dampingRatio\r\n\r\nThe amount by which the target spring force is reduced in proportion to the movement speed.\r\n\r\n";
		}
	}
}
