/*
 * Executable node that checks whether a render texture format is supported and keeps the answer
 * for its bool plug. Execute takes the format from its socket or the stored fallback, calls
 * SystemInfo and saves retValue. ResultGetData returns that saved value, so it shows the last
 * Execute's result, or false before any run.
 */
namespace MiveRel.GlyphHammer
{
	using System;
	using UnityEngine;

	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTextureFormat)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(bool)
	})]
	[GlyphNode("SystemInfo/SupportsRenderTextureFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsRenderTextureFormat (format)")]
	public class GlyphSystemInfoSupportsRenderTextureFormat : GlyphOp
	{
		public RenderTextureFormat local_format;

		[GlyphDataSocket(typeof(RenderTextureFormat), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
		public bool retValue;

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive socket leaves local_format unchanged, so the last used or default format
			// is the one checked.
			if (formatSocket.isItemActive)
			{
				local_format = formatSocket.GetData<RenderTextureFormat>();
			}
			retValue = SystemInfo.SupportsRenderTextureFormat(local_format);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return "Bool SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat format)\r\n\r\nIs render texture format supported?\r\n\r\nformatThe format to look up.\r\nTrue if the format is supported.\r\n";
		}
	}
}
