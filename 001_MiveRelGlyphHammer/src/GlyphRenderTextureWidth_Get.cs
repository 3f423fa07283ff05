/*
 * Reads the pixel width of a RenderTexture for an int data plug. width_GetData throws
 * GlyphInvalidDataException on an inactive target socket; otherwise it keeps the texture reference
 * in _refTarget and returns its width boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTexture)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(int)
	})]
	[GlyphNode("RenderTexture/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Width_Get")]
	public class GlyphRenderTextureWidth_Get : GlyphNoOp
	{
		public object width_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The texture is fetched on each call, so a width set by an upstream node is seen by
			// the next read.
			_refTarget = _refTargetSocket.GetData<RenderTexture>();
			return _refTarget.width;
		}

		public override string GetTooltip()
		{
			return "width\r\n\r\nThe width of the render texture in pixels.\r\n\r\n";
		}

		public RenderTexture _refTarget;

		[GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "width_GetData", true, "width", false, false)]
		public GlyphDataPlug widthPlug;
	}
}
