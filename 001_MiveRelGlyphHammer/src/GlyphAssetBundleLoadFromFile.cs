/*
 * Exposes the static AssetBundle.LoadFromFile as a node with no target object. Execute takes path,
 * crc and offset from their sockets when they are active, and otherwise uses the values already
 * stored. It loads the bundle synchronously and caches it for the result plug. No input is
 * required, so the node runs even with nothing connected and passes null, 0 and 0.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	//Glyph node specific version of LoadFromFile
	[GlyphSupportsPlug(new System.Type[] { typeof(string), typeof(uint), typeof(ulong) })]
	[GlyphSupportsSocket(new System.Type[] { typeof(AssetBundle) })]
	[GlyphNode("AssetBundle/LoadFromFile", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LoadFromFile (path, crc, offset)")]
	public class GlyphAssetBundleLoadFromFile : GlyphOp
	{
		//op variables
		public string local_path = default(string);
		// Optional input: the path starts as null and keeps the last value read.
		[GlyphDataSocket(typeof(string), true, "path", "local_path", false, true, false)]
		public GlyphDataSocket pathSocket;
		// Defaults to 0; the tooltip states that a zero crc means the checksum is not compared.
		public uint local_crc = default(uint);
		[GlyphDataSocket(typeof(uint), true, "crc", "local_crc", false, true, false)]
		public GlyphDataSocket crcSocket;
		// Defaults to 0, so reading starts at the beginning of the file unless an offset is
		// connected.
		public ulong local_offset = default(ulong);
		[GlyphDataSocket(typeof(ulong), true, "offset", "local_offset", false, true, false)]
		public GlyphDataSocket offsetSocket;
		// Null before the first run; per the tooltip, it is also null after a failed load.
		public AssetBundle retValue = default(AssetBundle);
		// This plug reads its data through ResultGetData, which returns retValue.
		[GlyphDataPlug(typeof(AssetBundle), "ResultGetData", true, "AssetBundle", false, false)]
		public GlyphDataPlug result;
		//execute
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			//Get the variable data
			if (pathSocket.isItemActive)
				local_path = pathSocket.GetData<string>();
			// Each optional socket is read only when active. With only path connected, the call
			// becomes LoadFromFile(path, 0, 0).
			if (crcSocket.isItemActive)
				local_crc = crcSocket.GetData<uint>();
			// An inactive offset socket leaves the previous offset in place, not 0, once a value
			// has been read.
			if (offsetSocket.isItemActive)
				local_offset = offsetSocket.GetData<ulong>();
			//flow
			retValue = AssetBundle.LoadFromFile(local_path, local_crc, local_offset);
			
			// Flow continues only after the bundle is cached, so downstream nodes get this run's
			// bundle.
			return base.Execute(addl);
		}
		//data plug functions
		public object ResultGetData()
		{
			// Returns the cached bundle without loading the file again.
			return retValue;
		}
		//code tooltip
		public override string GetTooltip()
		{
			// The tooltip documents the crc and offset semantics that the defaults above rely on.
			return "AssetBundle AssetBundle.LoadFromFile(String path, UInt32 crc, UInt64 offset)\r\n\r\nSynchronously loads an AssetBundle from a file on disk.\r\n\r\npathPath of the file on disk.\r\ncrcAn optional CRC-32 checksum of the uncompressed content. If this is non-zero, then the content will be compared against the checksum before loading it, and give an error if it does not match.\r\noffsetAn optional byte offset. This value specifies where to start reading the AssetBundle from.\r\nLoaded AssetBundle object or null if failed.\r\n";
		}
	}
}
