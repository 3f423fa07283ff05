/*
 * Exposes a SurfaceEffector2D's current speed as a float data plug. The value is read on demand
 * from whatever component the target socket supplies when the plug is asked for data.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves the speed to be maintained along the surface.
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// speed
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/Speed", functionSignature = "Speed_Get"), GlyphSupportsPlug(typeof(SurfaceEffector2D)), GlyphSupportsSocket(typeof(float))]
	public class GlyphSurfaceEffector2DSpeed_Get : GlyphNoOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		/// <summary>
		/// The attribute names speed_GetData by string, so renaming that method means changing this
		/// string as well.
		/// </summary>
		[GlyphDataPlug(typeof(float), "speed_GetData", true, "speed", false, false)]
		public GlyphDataPlug speedPlug;
		public object speed_GetData()
		{
			// There is no stored fallback target here, so an inactive socket throws instead of
			// returning a value.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			return _refTarget.speed;
		}
		public override string GetTooltip()
		{
			return "speed\r\n\r\nThe speed to be maintained along the surface.\r\n\r\n";
		}
	}
}
