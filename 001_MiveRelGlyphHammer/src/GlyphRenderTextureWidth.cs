/*
 * Sets the pixel width of a RenderTexture as a graph step. Execute throws without an active target
 * socket, reads the texture into _refTarget, takes the width from widthSocket or local_width and
 * assigns it on the texture object itself, then returns the base op's execution plugs.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTexture),
		typeof(int)
	})]
	[GlyphNode("RenderTexture/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Width_Set")]
	public class GlyphRenderTextureWidth : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture>();
			if (widthSocket.isItemActive)
			{
				// With widthSocket inactive, local_width is used as it stands; for example 512
				// left there from an earlier run is written again.
				local_width = widthSocket.GetData<int>();
			}
			_refTarget.width = local_width;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "width\r\n\r\nThe width of the render texture in pixels.\r\n\r\n";
		}

		public RenderTexture _refTarget;

		[GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public int local_width;

		[GlyphDataSocket(typeof(int), true, "width", "local_width", false, true, false)]
		public GlyphDataSocket widthSocket;
	}
}
