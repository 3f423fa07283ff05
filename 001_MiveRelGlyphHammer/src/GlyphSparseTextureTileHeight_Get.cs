/*
 * Reads the tile height of a SparseTexture on demand, when the tileHeight plug calls
 * tileHeight_GetData; the node does no work at execution time.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SparseTexture))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNodeAttribute("SparseTexture/TileHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TileHeight_Get")]
	public class GlyphSparseTextureTileHeight_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SparseTexture), true, "SparseTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SparseTexture _refTarget;

		[GlyphDataPlug(typeof(System.Int32), "tileHeight_GetData", true, "tileHeight", false, false)]
		public GlyphDataPlug tileHeightPlug;

		/// <summary>
		/// Fetches the texture from the socket on every call, throws GlyphInvalidDataException when
		/// the socket is inactive, and returns the int height boxed as an object.
		/// </summary>
		public object tileHeight_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SparseTexture>();
			return _refTarget.tileHeight;
		}

		public override string GetTooltip()
		{
			return @"tileHeight

Get sparse texture tile height (Read Only).

";
		}
	}
}
