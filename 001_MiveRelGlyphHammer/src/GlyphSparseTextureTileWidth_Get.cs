/*
 * Provides a SparseTexture's tile width whenever the tileWidth plug requests it; the node takes no
 * part in execution flow.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SparseTexture))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNodeAttribute("SparseTexture/TileWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TileWidth_Get")]
	public class GlyphSparseTextureTileWidth_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SparseTexture), true, "SparseTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SparseTexture _refTarget;

		[GlyphDataPlug(typeof(System.Int32), "tileWidth_GetData", true, "tileWidth", false, false)]
		public GlyphDataPlug tileWidthPlug;

		/// <summary>
		/// No cached value is used: the texture is fetched afresh on each call, and an inactive
		/// socket throws GlyphInvalidDataException instead of yielding 0.
		/// </summary>
		public object tileWidth_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SparseTexture>();
			return _refTarget.tileWidth;
		}

		public override string GetTooltip()
		{
			return @"tileWidth

Get sparse texture tile width (Read Only).

";
		}
	}
}
