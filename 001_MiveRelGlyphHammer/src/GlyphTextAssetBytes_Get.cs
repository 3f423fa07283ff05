/*
 * Pull-only node that returns the raw bytes of a TextAsset taken from its required input socket.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[]
	{
		typeof(TextAsset)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(byte)
	})]
	[GlyphNode("TextAsset/Bytes", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Bytes_Get")]
	public class GlyphTextAssetBytes_Get : GlyphNoOp
	{
		public TextAsset _refTarget;

		[GlyphDataSocket(typeof(TextAsset), true, "TextAsset", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The element type is byte and the plug is flagged as an array connector, matching the
		// byte array the getter returns.
		[GlyphDataPlug(typeof(byte), "bytes_GetData", true, "bytes", false, false, isArrayConnector = true)]
		public GlyphDataPlug bytesPlug;
		
		public object bytes_GetData()
		{
			// With no active input there is no asset to read, so a GlyphInvalidDataException
			// naming the socket is thrown instead.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			this._refTarget = _refTargetSocket.GetData<TextAsset>();
			return _refTarget.bytes;
		}
		
		public override string GetTooltip()
		{
			return "bytes\r\n\r\nThe raw bytes of the text asset. (Read Only)\r\n\r\n";
		}
	}
}
