/*
 * Uploads raw bytes into one SparseTexture tile as a flow step, mirroring the Color32 variant but
 * with a byte array. Execute requires the texture input and refreshes tileX, tileY, miplevel and
 * data from whichever sockets are active, keeping earlier field values for the rest. It then calls
 * UpdateTileRaw and returns through the base Execute.
 */
using System;using UnityEngine;using System.Collections;using System.Collections.Generic;using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SparseTexture), typeof(System.Int32), typeof(System.Int32), typeof(System.Int32), typeof(System.Byte))]
	[GlyphNodeAttribute("SparseTexture/UpdateTileRaw", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "UpdateTileRaw (tileX, tileY, miplevel, data)")]
	public class GlyphSparseTextureUpdateTileRaw : GlyphOp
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
		/// The byte array socket is an array connector whose attribute names no local field;
		/// local_data still holds the last array read.
		/// </summary>
		[GlyphDataSocket(typeof(System.Byte[]), true, "data", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket dataSocket; public System.Byte[] local_data;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SparseTexture>();
			// Coordinates update one by one: if tileY's socket is inactive after an earlier run
			// set it to 2, that 2 is reused with the new tileX.
			if (tileXSocket.isItemActive) { local_tileX = tileXSocket.GetData<System.Int32>(); }
			if (tileYSocket.isItemActive) { local_tileY = tileYSocket.GetData<System.Int32>(); }
			if (miplevelSocket.isItemActive) { local_miplevel = miplevelSocket.GetData<System.Int32>(); }
			// When data is not connected, the same array as last time, or null on the first run,
			// goes to UpdateTileRaw.
			if (dataSocket.isItemActive) { local_data = dataSocket.GetData<System.Byte[]>(); }
			_refTarget.UpdateTileRaw((System.Int32)local_tileX, (System.Int32)local_tileY, (System.Int32)local_miplevel, (System.Byte[])local_data);
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"Void SparseTexture.UpdateTileRaw(Int tileX, Int tileY, Int miplevel, Byte[] data)

Update sparse texture tile with raw pixel values.

tileXTile X coordinate.
tileYTile Y coordinate.
miplevelMipmap level of the texture.
dataTile raw pixel data.
";
		}
	}
}
