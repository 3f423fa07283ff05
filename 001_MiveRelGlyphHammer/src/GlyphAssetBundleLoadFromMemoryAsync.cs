/*
 * Exposes the static AssetBundle.LoadFromMemoryAsync as a node. Execute reads the byte array and
 * crc when their sockets are active, and otherwise reuses the stored values. It starts the
 * asynchronous creation and caches the AssetBundleCreateRequest for ResultGetData. The bundle
 * itself becomes available through the request's assetBundle property once loading completes.
 * Without connections, the call gets null and 0.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of LoadFromMemoryAsync
	[GlyphSupportsPlug(new System.Type[] { typeof(byte), typeof(uint) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(AssetBundleCreateRequest) })]
	[GlyphNode("AssetBundle/LoadFromMemoryAsync", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadFromMemoryAsync (binary, crc)")]
	public class GlyphAssetBundleLoadFromMemoryAsync : GlyphOp
	{
		//op variables
		public byte[] local_binary = default(byte[]);
		// An array connector with no named backing field. Execute copies the data into
		// local_binary.
		[GlyphDataSocket(typeof(byte[]), true, "binary", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket binarySocket;
		// Starts at 0, meaning no checksum comparison per the tooltip.
		public uint local_crc = default(uint);
		[GlyphDataSocket(typeof(uint), true, "crc", "local_crc", false, true, false)]
		public GlyphDataSocket crcSocket;
		// Null until Execute runs, and then holds the latest request.
		public AssetBundleCreateRequest retValue = default(AssetBundleCreateRequest);
		// The result plug reads through ResultGetData.
		[GlyphDataPlug(typeof(AssetBundleCreateRequest), "ResultGetData", true, "AssetBundleCreateRequest", false, false)]
		public GlyphDataPlug result;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get the variable data
			if (binarySocket.isItemActive)
				local_binary = binarySocket.GetData<byte[]>();
			// An inactive crc socket keeps the previous crc instead of resetting it.
			if (crcSocket.isItemActive)
				local_crc = crcSocket.GetData<uint>();
			//flow
			retValue = AssetBundle.LoadFromMemoryAsync(local_binary, local_crc);
			
			// The request is stored first, so nodes continuing the flow see this run's request.
			return base.Execute(addl);
		}
		//data plug functions
		public object ResultGetData()
		{
			// Returns the cached request, so reads do not start another creation.
			return retValue;
		}
		//code tooltip
		public override string GetTooltip()
		{
			// The tooltip notes that the bundle comes from the request's assetBundle property.
			return "AssetBundleCreateRequest AssetBundle.LoadFromMemoryAsync(Byte[] binary, UInt32 crc)\r\n\r\nAsynchronously create an AssetBundle from a memory region.\r\n\r\nbinaryArray of bytes with the AssetBundle data.\r\ncrcAn optional CRC-32 checksum of the uncompressed content. If this is non-zero, then the content will be compared against the checksum before loading it, and give an error if it does not match.\r\nAsynchronous create request for an AssetBundle. Use AssetBundleCreateRequest.assetBundle property to get an AssetBundle once it is loaded.\r\n";
		}
	}
}
