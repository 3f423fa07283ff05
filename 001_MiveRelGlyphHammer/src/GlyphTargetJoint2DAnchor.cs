/*
 * Sets a TargetJoint2D's anchor, a Vector2 in the body's local space, when the node runs. The
 * joint comes from a required socket. The anchor comes from its socket when active, or else from
 * local_anchor.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets the local-space anchor on the rigid-body the joint is attached to.
	/// Inputs:
	/// _refTarget
	/// anchor = Anchor.
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/Anchor", functionSignature = "Anchor_Set"), GlyphSupportsPlug(typeof(TargetJoint2D), typeof(Vector2))]
	public class GlyphTargetJoint2DAnchor : GlyphOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Fallback anchor: a never-set field is (0, 0), so an unlinked socket moves the anchor to
		/// the body's origin.
		/// </summary>
		public Vector2 local_anchor;
		[GlyphDataSocket(typeof(Vector2), true, "anchor", "local_anchor", false, true, false)]
		public GlyphDataSocket anchorSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			if(anchorSocket.isItemActive)
				local_anchor = anchorSocket.GetData<Vector2>();
			// Vector2 is a struct, so the component receives a copy, and later edits to
			// local_anchor do not affect it.
			_refTarget.anchor = local_anchor;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "anchor\r\n\r\nThe local-space anchor on the rigid-body the joint is attached to.\r\n\r\n";
		}
	}
}
