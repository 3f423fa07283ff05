/*
 * Executable node that asks SystemInfo whether blending is supported on a render texture format
 * and keeps the answer for its bool plug. Execute gathers the format, runs the query and stores
 * retValue before passing control on. ResultGetData just hands back that stored value, so it
 * reflects the latest run and is false before any run.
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
	[GlyphNode("SystemInfo/SupportsBlendingOnRenderTextureFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportsBlendingOnRenderTextureFormat (format)")]
	public class GlyphSystemInfoSupportsBlendingOnRenderTextureFormat : GlyphOp
	{
		// Format that is checked when formatSocket is inactive; the socket attribute names this
		// field as its local value.
		public RenderTextureFormat local_format;

		[GlyphDataSocket(typeof(RenderTextureFormat), true, "format", "local_format", false, true, false)]
		public GlyphDataSocket formatSocket;
		public bool retValue;

		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (formatSocket.isItemActive)
			{
				local_format = formatSocket.GetData<RenderTextureFormat>();
			}
			retValue = SystemInfo.SupportsBlendingOnRenderTextureFormat(local_format);
			return base.Execute(addl);
		}
		
		public object ResultGetData()
		{
			return retValue;
		}
		
		public override string GetTooltip()
		{
			return "Bool SystemInfo.SupportsBlendingOnRenderTextureFormat(RenderTextureFormat format)\r\n\r\nIs blending supported on render texture format?\r\n\r\nformatThe format to look up.\r\nTrue if blending is supported on the given format.\r\n";
		}
	}
}
