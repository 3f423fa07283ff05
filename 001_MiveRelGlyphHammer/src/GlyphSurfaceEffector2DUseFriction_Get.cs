/*
 * Supplies a SurfaceEffector2D's useFriction flag as a bool data plug. The flag is read from the
 * component delivered by the target socket at request time.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves should friction be used for any contact with the surface?
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// useFriction
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/UseFriction", functionSignature = "UseFriction_Get"), GlyphSupportsPlug(typeof(SurfaceEffector2D)), GlyphSupportsSocket(typeof(bool))]
	public class GlyphSurfaceEffector2DUseFriction_Get : GlyphNoOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "useFriction_GetData", true, "useFriction", false, false)]
		public GlyphDataPlug useFrictionPlug;
		/// <summary>
		/// Each call re-reads the socket, so a change in the linked component shows up on the next
		/// request. The result is returned boxed as object.
		/// </summary>
		public object useFriction_GetData()
		{
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			return _refTarget.useFriction;
		}
		public override string GetTooltip()
		{
			return "useFriction\r\n\r\nShould friction be used for any contact with the surface?\r\n\r\n";
		}
	}
}
