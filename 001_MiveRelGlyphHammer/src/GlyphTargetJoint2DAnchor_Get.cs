/*
 * Exposes a TargetJoint2D's anchor as a Vector2 data plug. The anchor is read from the
 * socket-supplied joint whenever the plug is queried.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves the local-space anchor on the rigid-body the joint is attached to.
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// anchor
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/Anchor", functionSignature = "Anchor_Get"), GlyphSupportsPlug(typeof(TargetJoint2D)), GlyphSupportsSocket(typeof(Vector2))]
	public class GlyphTargetJoint2DAnchor_Get : GlyphNoOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(Vector2), "anchor_GetData", true, "anchor", false, false)]
		public GlyphDataPlug anchorPlug;
		/// <summary>
		/// The Vector2 is copied out of the joint and boxed as object. _refTarget ends up holding
		/// the joint from the latest call.
		/// </summary>
		public object anchor_GetData()
		{
			// An inactive target socket throws rather than yielding (0, 0).
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			return _refTarget.anchor;
		}
		public override string GetTooltip()
		{
			return "anchor\r\n\r\nThe local-space anchor on the rigid-body the joint is attached to.\r\n\r\n";
		}
	}
}
