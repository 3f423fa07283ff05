/*
 * Assigns a RenderTextureFormat to a RenderTextureDescriptor's colorFormat as a graph step.
 * Execute fails fast on an inactive target socket, copies the descriptor into _refTarget, chooses
 * the format from colorFormatSocket or the stored local_colorFormat, writes it and returns the
 * base op's execution plugs. Downstream nodes read the changed struct through the result plug, not
 * from the socket they fed in.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTextureDescriptor),
		typeof(RenderTextureFormat)
	})]
	[GlyphNode("RenderTextureDescriptor/ColorFormat", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ColorFormat_Set")]
	public class GlyphRenderTextureDescriptorColorFormat : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			if (colorFormatSocket.isItemActive)
			{
				local_colorFormat = colorFormatSocket.GetData<RenderTextureFormat>();
			}
			_refTarget.colorFormat = local_colorFormat;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "colorFormat\r\n\r\nThe color format for the RenderTexture.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
		public GlyphDataPlug result;

		// Holds the fallback format: read when colorFormatSocket is inactive and replaced each
		// time that socket is active.
		public RenderTextureFormat local_colorFormat;

		[GlyphDataSocket(typeof(RenderTextureFormat), true, "colorFormat", "local_colorFormat", false, true, false)]
		public GlyphDataSocket colorFormatSocket;
	}
}
