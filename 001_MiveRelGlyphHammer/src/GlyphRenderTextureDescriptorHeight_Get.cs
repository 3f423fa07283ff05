/*
 * Reads the pixel height of a RenderTextureDescriptor for an int data plug. height_GetData checks
 * the target socket, refreshes _refTarget and returns the height boxed as object.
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
		typeof(int)
	})]
	[GlyphNode("RenderTextureDescriptor/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Get")]
	public class GlyphRenderTextureDescriptorHeight_Get : GlyphNoOp
	{
		public object height_GetData()
		{
			// An inactive target socket ends the read with GlyphInvalidDataException, so no
			// default height of 0 is ever returned for it.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.height;
		}

		public override string GetTooltip()
		{
			return "height\r\n\r\nThe height of the render texture in pixels.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "height_GetData", true, "height", false, false)]
		public GlyphDataPlug heightPlug;
	}
}
