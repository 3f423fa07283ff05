/*
 * Sets a TargetJoint2D's autoConfigureTarget flag when the node executes. The joint must be
 * supplied through its socket. The flag is read from its socket if active, or else reused from
 * local_autoConfigureTarget.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets should the target be calculated automatically?
	/// Inputs:
	/// _refTarget
	/// autoConfigureTarget = AutoConfigureTarget.
	/// </summary>
	[GlyphNode ("Physics/TargetJoint2D/AutoConfigureTarget", functionSignature = "AutoConfigureTarget_Set"), GlyphSupportsPlug(typeof(TargetJoint2D), typeof(bool))]
	public class GlyphTargetJoint2DAutoConfigureTarget : GlyphOp
	{
		public TargetJoint2D _refTarget;
		[GlyphDataSocket(typeof(TargetJoint2D), true, "TargetJoint2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_autoConfigureTarget;
		[GlyphDataSocket(typeof(bool), true, "autoConfigureTarget", "local_autoConfigureTarget", false, true, false)]
		public GlyphDataSocket autoConfigureTargetSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<TargetJoint2D>();
			// With an unlinked socket the stored flag is applied. If the stored flag is true,
			// every run writes true, whatever a separate target node set elsewhere.
			if(autoConfigureTargetSocket.isItemActive)
				local_autoConfigureTarget = autoConfigureTargetSocket.GetData<bool>();
			_refTarget.autoConfigureTarget = local_autoConfigureTarget;
			// Control returns through GlyphOp's Execute only after the joint has been updated, and
			// addl is passed through unchanged.
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "autoConfigureTarget\r\n\r\nShould the target be calculated automatically?\r\n\r\n";
		}
	}
}
