/*
 * Unloads one tile of a SparseTexture as a flow step. Execute requires the texture socket, then
 * gathers tileX, tileY and miplevel, each from its socket when active and otherwise from the value
 * kept in its local field. It calls UnloadTile with these values and passes control on through the
 * base Execute.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SparseTexture), typeof(System.Int32), typeof(System.Int32), typeof(System.Int32))]
	[GlyphNodeAttribute("SparseTexture/UnloadTile", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UnloadTile (tileX, tileY, miplevel)")]
	public class GlyphSparseTextureUnloadTile : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SparseTexture), true, "SparseTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SparseTexture _refTarget;
		[GlyphDataSocket(typeof(System.Int32), true, "tileX", "local_tileX", false, true, false)]
		public GlyphDataSocket tileXSocket; public System.Int32 local_tileX;
		[GlyphDataSocket(typeof(System.Int32), true, "tileY", "local_tileY", false, true, false)]
		public GlyphDataSocket tileYSocket; public System.Int32 local_tileY;
		[GlyphDataSocket(typeof(System.Int32), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket; public System.Int32 local_miplevel;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The texture check comes first, so an inactive texture socket throws before any
			// coordinate is read and no tile is touched.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SparseTexture>();
			// Each coordinate falls back on its own; with only tileX connected and set to 3, a
			// fresh node unloads tile (3, 0) at mip level 0.
			if (tileXSocket.isItemActive) { local_tileX = tileXSocket.GetData<System.Int32>(); }
			if (tileYSocket.isItemActive) { local_tileY = tileYSocket.GetData<System.Int32>(); }
			if (miplevelSocket.isItemActive) { local_miplevel = miplevelSocket.GetData<System.Int32>(); }
			_refTarget.UnloadTile((System.Int32)local_tileX, (System.Int32)local_tileY, (System.Int32)local_miplevel);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"Void SparseTexture.UnloadTile(Int tileX, Int tileY, Int miplevel)

Unload sparse texture tile.

tileXTile X coordinate.
tileYTile Y coordinate.
miplevelMipmap level of the texture.
";
		}
	}
}
