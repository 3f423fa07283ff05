/*
 * Makes a TargetJoint2D's autoConfigureTarget flag available as a bool data plug. The flag is
 * fetched from the socket's joint on each request.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves should the target be calculated automatically?
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// autoConfigureTarget
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/AutoConfigureTarget", functionSignature = "AutoConfigureTarget_Get"), GlyphSupportsPlug(typeof(TargetJoint2D)), GlyphSupportsSocket(typeof(bool))]
	public class GlyphTargetJoint2DAutoConfigureTarget_Get : GlyphNoOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The plug locates autoConfigureTarget_GetData through this string, so the two must be
		/// renamed together.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "autoConfigureTarget_GetData", true, "autoConfigureTarget", false, false)]
		public GlyphDataPlug autoConfigureTargetPlug;
		/// <summary>
		/// Returns the flag boxed as object and overwrites _refTarget with the joint just read.
		/// </summary>
		public object autoConfigureTarget_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			return _refTarget.autoConfigureTarget;
		}
		public override string GetTooltip()
		{
			return "autoConfigureTarget\r\n\r\nShould the target be calculated automatically?\r\n\r\n";
		}
	}
}
