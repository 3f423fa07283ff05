/*
 * Wraps Cubemap.Apply as an execution node, which uploads the target cubemap's pending SetPixel
 * and SetPixels changes. Both flags come from their fields, refreshed from active sockets. On a
 * fresh node both are false, so by default mipmaps are not rebuilt and the cubemap stays readable.
 */
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("Cubemap/Apply", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, functionSignature="Apply (updateMipmaps, makeNoLongerReadable)")]
	[GlyphSupportsPlug(typeof(UnityEngine.Cubemap), typeof(bool), typeof(bool))]
	public class GlyphCubemapApply : GlyphOp
	{
		public UnityEngine.Cubemap _refTarget;
		[GlyphDataSocket(typeof(UnityEngine.Cubemap), true, "Cubemap", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public bool local_updateMipmaps;
		[GlyphDataSocket(typeof(bool), true, "updateMipmaps", "local_updateMipmaps", false, true, false)]
		public GlyphDataSocket updateMipmapsSocket;
		/// <summary>
		/// Setting this to true releases the CPU-side copy, after which GetPixel and GetPixels
		/// nodes on the same cubemap can no longer read it.
		/// </summary>
		public bool local_makeNoLongerReadable;
		[GlyphDataSocket(typeof(bool), true, "makeNoLongerReadable", "local_makeNoLongerReadable", false, true, false)]
		public GlyphDataSocket makeNoLongerReadableSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if( _refTargetSocket.isItemActive == false ) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Cubemap>();
			if( updateMipmapsSocket.isItemActive ) local_updateMipmaps = (bool)updateMipmapsSocket.GetData<bool>();
			if( makeNoLongerReadableSocket.isItemActive ) local_makeNoLongerReadable = (bool)makeNoLongerReadableSocket.GetData<bool>();
			// Uses the flags as they stand after the refresh above, with inactive sockets
			// contributing their stored values.
			_refTarget.Apply(local_updateMipmaps, local_makeNoLongerReadable);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "Void Cubemap.Apply(Bool updateMipmaps, Bool makeNoLongerReadable)\r\n\r\nActually apply all previous SetPixel and SetPixels changes.\r\n\r\nupdateMipmapsWhen set to true, mipmap levels are recalculated.\r\nmakeNoLongerReadableWhen set to true, system memory copy of a texture is released.\r\n";
		}
	}
}
