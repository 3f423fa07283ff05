/*
 * Reads colorFormat from a RenderTextureDescriptor for a RenderTextureFormat data plug.
 * colorFormat_GetData checks the target socket, copies the descriptor into _refTarget and returns
 * the format boxed as object; nothing is kept between calls beyond that field.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTextureDescriptor)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(RenderTextureFormat)
	})]
	[GlyphNode("RenderTextureDescriptor/ColorFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorFormat_Get")]
	public class GlyphRenderTextureDescriptorColorFormat_Get : GlyphNoOp
	{
		public object colorFormat_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.colorFormat;
		}

		public override string GetTooltip()
		{
			return "colorFormat\r\n\r\nThe color format for the RenderTexture.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The plug type and the method name given here must match colorFormat_GetData's return
		// value and name.
		[GlyphDataPlug(typeof(RenderTextureFormat), "colorFormat_GetData", true, "colorFormat", false, false)]
		public GlyphDataPlug colorFormatPlug;
	}
}
