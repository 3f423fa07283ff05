/*
 * Getter node that exposes a CustomRenderTexture's cubemapFaceMask as a uint data plug. The class
 * has no Execute override, so the value is produced only when cubemapFaceMask_GetData is invoked,
 * and that call needs an active target socket.
 */
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// cubemapFaceMask
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture))]
	[GlyphSupportsSocket(typeof(uint))]
	[GlyphNode("CustomRenderTexture/CubemapFaceMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="CubemapFaceMask_Get")]
	public class GlyphCustomRenderTextureCubemapFaceMask_Get : GlyphNoOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(uint), nameof(cubemapFaceMask_GetData), true, "cubemapFaceMask")]
		public GlyphDataPlug cubemapFaceMaskPlug;
		/// <summary>
		/// Each call re-fetches the target into _refTarget, so the mask reflects the texture that
		/// is currently connected, and returns it boxed as object. An inactive target throws
		/// GlyphInvalidDataException.
		/// </summary>
		public object cubemapFaceMask_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	return (_refTarget.cubemapFaceMask);
		}

        public override string GetTooltip()
        {
        	return "cubemapFaceMask\r\n\r\nBitfield that allows to enable or disable update on each of the cubemap faces. Order from least significant bit is +X, -X, +Y, -Y, +Z, -Z.\r\n\r\n";
        }
	}
}
