/*
 * Offers a SurfaceEffector2D's useBounce flag as a bool data plug. The flag is fetched from the
 * socket-supplied component on each request.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// Retrieves should bounce be used for any contact with the surface?
	/// Inputs:
	/// _refTarget
	/// Outputs:
	/// useBounce
	/// </summary>
	[GlyphNode ("Physics/SurfaceEffector2D/UseBounce", functionSignature = "UseBounce_Get"), GlyphSupportsPlug(typeof(SurfaceEffector2D)), GlyphSupportsSocket(typeof(bool))]
	public class GlyphSurfaceEffector2DUseBounce_Get : GlyphNoOp
	{
		public SurfaceEffector2D _refTarget;
		[GlyphDataSocket(typeof(SurfaceEffector2D), true, "SurfaceEffector2D", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "useBounce_GetData", true, "useBounce", false, false)]
		public GlyphDataPlug useBouncePlug;
		/// <summary>
		/// Returns the flag boxed as object. As a side effect, _refTarget keeps the component from
		/// the latest call.
		/// </summary>
		public object useBounce_GetData()
		{
			// An inactive target socket throws GlyphInvalidDataException rather than yielding
			// false.
			if(!_refTargetSocket.isItemActive)
				throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<SurfaceEffector2D>();
			return _refTarget.useBounce;
		}
		public override string GetTooltip()
		{
			return "useBounce\r\n\r\nShould bounce be used for any contact with the surface?\r\n\r\n";
		}
	}
}
