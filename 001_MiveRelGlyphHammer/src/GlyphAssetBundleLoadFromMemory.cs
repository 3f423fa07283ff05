/*
 * Exposes the static AssetBundle.LoadFromMemory as a node. Execute takes a byte array and a crc
 * from their sockets when they are active, and otherwise keeps the stored values. It creates the
 * bundle synchronously and caches it for the result plug. No input is required, so with nothing
 * connected the call receives null and 0.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of LoadFromMemory
	[GlyphSupportsPlug(new System.Type[] { typeof(byte), typeof(uint) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(AssetBundle) })]
	[GlyphNode("AssetBundle/LoadFromMemory", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadFromMemory (binary, crc)")]
	public class GlyphAssetBundleLoadFromMemory : GlyphOp
	{
		//op variables
		public byte[] local_binary = default(byte[]);
		// Marked as an array connector, and unlike the crc socket it names no backing field.
		// Execute fills local_binary itself.
		[GlyphDataSocket(typeof(byte[]), true, "binary", null, false, true, false, isArrayConnector = true)]
		public GlyphDataSocket binarySocket;
		// Defaults to 0, which skips checksum comparison per the tooltip.
		public uint local_crc = default(uint);
		[GlyphDataSocket(typeof(uint), true, "crc", "local_crc", false, true, false)]
		public GlyphDataSocket crcSocket;
		// Null until the first run, and null after a failed load according to the tooltip.
		public AssetBundle retValue = default(AssetBundle);
		// This plug supplies its data through ResultGetData.
		[GlyphDataPlug(typeof(AssetBundle), "ResultGetData", true, "AssetBundle", false, false)]
		public GlyphDataPlug result;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get the variable data
			if (binarySocket.isItemActive)
				local_binary = binarySocket.GetData<byte[]>();
			// An inactive crc socket leaves the last crc in place.
			if (crcSocket.isItemActive)
				local_crc = crcSocket.GetData<uint>();
			//flow
			retValue = AssetBundle.LoadFromMemory(local_binary, local_crc);
			
			// The bundle is cached before flow continues, so downstream nodes read the new bundle.
			return base.Execute(addl);
		}
		//data plug functions
		public object ResultGetData()
		{
			// Returns the stored bundle and does not recreate it from the bytes.
			return retValue;
		}
		//code tooltip
		public override string GetTooltip()
		{
			// The text is fixed and repeats the library's parameter notes.
			return "AssetBundle AssetBundle.LoadFromMemory(Byte[] binary, UInt32 crc)\r\n\r\nSynchronously create an AssetBundle from a memory region.\r\n\r\nbinaryArray of bytes with the AssetBundle data.\r\ncrcAn optional CRC-32 checksum of the uncompressed content. If this is non-zero, then the content will be compared against the checksum before loading it, and give an error if it does not match.\r\nLoaded AssetBundle object or null if failed.\r\n";
		}
	}
}
