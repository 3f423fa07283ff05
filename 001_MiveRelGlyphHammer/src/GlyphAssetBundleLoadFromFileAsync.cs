/*
 * Exposes the static AssetBundle.LoadFromFileAsync as a node. Execute gathers path, crc and
 * offset, using each socket when it is active and the stored field otherwise. It starts the load
 * and caches the AssetBundleCreateRequest, which ResultGetData returns. Callers get the bundle
 * from the request's assetBundle property once loading finishes. No socket is required, so an
 * empty node calls LoadFromFileAsync(null, 0, 0).
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of LoadFromFileAsync
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(uint), typeof(ulong) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(AssetBundleCreateRequest) })]
	[GlyphNode("AssetBundle/LoadFromFileAsync", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadFromFileAsync (path, crc, offset)")]
	public class GlyphAssetBundleLoadFromFileAsync : GlyphOp
	{
		//op variables
		public string local_path = default(string);
		// Optional: it starts as null and keeps the last path read.
		[GlyphDataSocket(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
		// The default of 0 means no checksum comparison, per the tooltip.
		public uint local_crc = default(uint);
		[GlyphDataSocket(typeof(uint), true, "crc", "local_crc", false, true, false)]
		public GlyphDataSocket crcSocket;
		// A default of 0 starts reading at the file's first byte.
		public ulong local_offset = default(ulong);
		[GlyphDataSocket(typeof(ulong), true, "offset", "local_offset", false, true, false)]
		public GlyphDataSocket offsetSocket;
		// Null until Execute runs, and then holds the request from the most recent run.
		public AssetBundleCreateRequest retValue = default(AssetBundleCreateRequest);
		// The result plug gets its data from ResultGetData.
		[GlyphDataPlug(typeof(AssetBundleCreateRequest), "ResultGetData", true, "AssetBundleCreateRequest", false, false)]
		public GlyphDataPlug result;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get the variable data
			if (pathSocket.isItemActive)
				local_path = pathSocket.GetData<string>();
			// An inactive crc socket keeps the previous crc instead of resetting it to 0.
			if (crcSocket.isItemActive)
				local_crc = crcSocket.GetData<uint>();
			// The same rule applies to the offset: the value persists when the socket is inactive.
			if (offsetSocket.isItemActive)
				local_offset = offsetSocket.GetData<ulong>();
			//flow
			retValue = AssetBundle.LoadFromFileAsync(local_path, local_crc, local_offset);
			
			// The request is stored before flow continues, so downstream nodes can watch it.
			return base.Execute(addl);
		}
		//data plug functions
		public object ResultGetData()
		{
			// Returns the same request object on every read until the next Execute.
			return retValue;
		}
		//code tooltip
		public override string GetTooltip()
		{
			// The tooltip documents the assetBundle property that callers use to get the loaded
			// bundle.
			return "AssetBundleCreateRequest AssetBundle.LoadFromFileAsync(String path, UInt32 crc, UInt64 offset)\r\n\r\nAsynchronously loads an AssetBundle from a file on disk.\r\n\r\npathPath of the file on disk.\r\ncrcAn optional CRC-32 checksum of the uncompressed content. If this is non-zero, then the content will be compared against the checksum before loading it, and give an error if it does not match.\r\noffsetAn optional byte offset. This value specifies where to start reading the AssetBundle from.\r\nAsynchronous create request for an AssetBundle. Use AssetBundleCreateRequest.assetBundle property to get an AssetBundle once it is loaded.\r\n";
		}
	}
}
