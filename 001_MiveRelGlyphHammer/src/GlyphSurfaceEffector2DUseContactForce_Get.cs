/*
 * Publishes a SurfaceEffector2D's useContactForce flag as a bool data plug. The flag is read live
 * from the socket-supplied component each time data is requested.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves should the impulse force but applied to the contact point?
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// useContactForce
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/UseContactForce", functionSignature = "UseContactForce_Get"), GlyphSupportsPlug(typeof(SurfaceEffector2D)), GlyphSupportsSocket(typeof(bool))]
	public class GlyphSurfaceEffector2DUseContactForce_Get : GlyphNoOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// useContactForce_GetData is referred to here by string, so the method and this string
		/// must be renamed together.
		/// </summary>
		[GlyphDataPlug(typeof(bool), "useContactForce_GetData", true, "useContactForce", false, false)]
		public GlyphDataPlug useContactForcePlug;
		public object useContactForce_GetData()
		{
			// A missing component throws GlyphInvalidDataException; no default flag is returned.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			return _refTarget.useContactForce;
		}
		public override string GetTooltip()
		{
			return "useContactForce\r\n\r\nShould the impulse force but applied to the contact point?\r\n\r\n";
		}
	}
}
