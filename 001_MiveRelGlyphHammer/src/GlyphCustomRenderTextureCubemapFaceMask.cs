/*
 * Node that writes cubemapFaceMask on a CustomRenderTexture. Execute demands an active target
 * socket and throws otherwise. It then refreshes local_cubemapFaceMask from its socket when that
 * socket is active, assigns the local to the target and returns the base Execute result.
 */
using System;
using System.Linq;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// cubemapFaceMask
	/// </summary>
	[GlyphSupportsPlug(typeof(CustomRenderTexture), typeof(uint))]
	[GlyphNode("CustomRenderTexture/CubemapFaceMask", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="CubemapFaceMask_Set")]
	public class GlyphCustomRenderTextureCubemapFaceMask : GlyphOp
	{
        public CustomRenderTexture _refTarget;
		[GlyphDataSocket(typeof(CustomRenderTexture), true, "CustomRenderTexture", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public uint local_cubemapFaceMask;
		[GlyphDataSocket(typeof(uint), true, "cubemapFaceMask", "local_cubemapFaceMask") ]
		public GlyphDataSocket cubemapFaceMaskSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
			// The target check comes before the mask socket is read, so a missing target throws
			// and leaves local_cubemapFaceMask as it was.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
        	_refTarget = _refTargetSocket.GetData<CustomRenderTexture>();
        	if(cubemapFaceMaskSocket.isItemActive) {
        		local_cubemapFaceMask = cubemapFaceMaskSocket.GetData<uint>();
        	}
        	// Bits from the least significant are +X, -X, +Y, -Y, +Z, -Z. For example, 3 (binary
        	// 000011) enables only +X and -X, and the default 0 enables no face.
        	_refTarget.cubemapFaceMask = local_cubemapFaceMask;

        	return base.Execute(addl);
        }

        public override string GetTooltip()
        {
        	return "cubemapFaceMask\r\n\r\nBitfield that allows to enable or disable update on each of the cubemap faces. Order from least significant bit is +X, -X, +Y, -Y, +Z, -Z.\r\n\r\n";
        }
	}
}
