/*
 * Sets a SurfaceEffector2D's useContactForce flag when the node executes. The component comes from
 * a required socket. The flag comes from its socket if active, or else from the value held in
 * local_useContactForce, which persists between runs.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Sets should the impulse force but applied to the contact point?
	/// Inputs:
	/// _refTarget
	/// useContactForce = UseContactForce.
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/UseContactForce", functionSignature = "UseContactForce_Set"), GlyphSupportsPlug(typeof(SurfaceEffector2D), typeof(bool))]
	public class GlyphSurfaceEffector2DUseContactForce : GlyphOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_useContactForce;
		/// <summary>
		/// The second string names local_useContactForce, the field that serves as this socket's
		/// fallback value.
		/// </summary>
		[GlyphDataSocket(typeof(bool), true, "useContactForce", "local_useContactForce", false, true, false)]
		public GlyphDataSocket useContactForceSocket;
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			// If the socket is inactive and local_useContactForce was never set, the bool default
			// false is written.
			if(useContactForceSocket.isItemActive)
				local_useContactForce = useContactForceSocket.GetData<bool>();
			_refTarget.useContactForce = local_useContactForce;
			return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return "useContactForce\r\n\r\nShould the impulse force but applied to the contact point?\r\n\r\n";
		}
	}
}
