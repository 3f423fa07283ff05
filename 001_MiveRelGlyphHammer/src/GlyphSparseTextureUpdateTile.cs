/*
 * Writes Color32 pixel data into one tile of a SparseTexture during execution. The texture socket
 * is mandatory. tileX, tileY, miplevel and the color array are each read from their sockets only
 * when those sockets are active; otherwise the values left in the local fields from earlier runs,
 * or their defaults, are used. After the UpdateTile call, control continues through the base
 * Execute.
 */
using System;using UnityEngine;using System.Collections;using System.Collections.Generic;using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SparseTexture), typeof(System.Int32), typeof(System.Int32), typeof(System.Int32), typeof(UnityEngine.Color32))]
	[GlyphNodeAttribute("SparseTexture/UpdateTile", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateTile (tileX, tileY, miplevel, data)")]
	public class GlyphSparseTextureUpdateTile : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SparseTexture), true, "SparseTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SparseTexture _refTarget;
		[GlyphDataSocket(typeof(System.Int32), true, "tileX", "local_tileX", false, true, false)]
		public GlyphDataSocket tileXSocket; public System.Int32 local_tileX;
		[GlyphDataSocket(typeof(System.Int32), true, "tileY", "local_tileY", false, true, false)]
		public GlyphDataSocket tileYSocket; public System.Int32 local_tileY;
		[GlyphDataSocket(typeof(System.Int32), true, "miplevel", "local_miplevel", false, true, false)]
		public GlyphDataSocket miplevelSocket; public System.Int32 local_miplevel;
		/// <summary>
		/// This is an array connector, and unlike the int sockets its attribute names no local
		/// field, though local_data still keeps the last array read.
		/// </summary>
		[GlyphDataSocket(typeof(UnityEngine.Color32[]), true, "data", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket dataSocket; public UnityEngine.Color32[] local_data;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Failing here on an inactive texture socket stops the node before any tile coordinate
			// or pixel array is fetched.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SparseTexture>();
			if (tileXSocket.isItemActive) { local_tileX = tileXSocket.GetData<System.Int32>(); }
			if (tileYSocket.isItemActive) { local_tileY = tileYSocket.GetData<System.Int32>(); }
			if (miplevelSocket.isItemActive) { local_miplevel = miplevelSocket.GetData<System.Int32>(); }
			// If the data socket is inactive the previous array is passed again, or null on a
			// fresh node.
			if (dataSocket.isItemActive) { local_data = dataSocket.GetData<UnityEngine.Color32[]>(); }
			_refTarget.UpdateTile((System.Int32)local_tileX, (System.Int32)local_tileY, (System.Int32)local_miplevel, (UnityEngine.Color32[])local_data);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"Void SparseTexture.UpdateTile(Int tileX, Int tileY, Int miplevel, Color32[] data)

Update sparse texture tile with color values.

tileXTile X coordinate.
tileYTile Y coordinate.
miplevelMipmap level of the texture.
dataTile color data.
";
		}
	}
}
