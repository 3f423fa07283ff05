/*
 * Executable node that asks SystemInfo whether a TextureFormat is supported on this device and
 * stores the result for its bool plug. The format comes from the socket when it is active,
 * otherwise from local_format. Execute must run before ResultGetData holds a meaningful answer.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[]
	{
		typeof(TextureFormat)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsTextureFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsTextureFormat (format)")]
	public class GlyphSystemInfoSupportsTextureFormat : GlyphOp
	{
		public TextureFormat local_format;

		[GlyphDataSocket(typeof(TextureFormat), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;

		// Result of the latest Execute; false until the first one runs.
		public bool retValue;

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (formatSocket.isItemActive)
			{
				local_format = formatSocket.GetData<TextureFormat>();
			}
			retValue = SystemInfo.SupportsTextureFormat(local_format);
			return base.Execute(addl);
		}
		
		// Returns the stored value without querying again.
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return "Bool SystemInfo.SupportsTextureFormat(TextureFormat format)\r\n\r\nIs texture format supported on this device?\r\n\r\nformatThe TextureFormat format to look up.\r\nTrue if the format is supported.\r\n";
		}
	}
}
