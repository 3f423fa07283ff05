/*
 * Reads depthBufferBits from a RenderTextureDescriptor for an int data plug.
 * depthBufferBits_GetData checks the target socket, refreshes _refTarget from it and returns the
 * bit count boxed as object; a descriptor set to 16 by an upstream node yields 16 here.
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
	[GlyphNode("RenderTextureDescriptor/DepthBufferBits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DepthBufferBits_Get")]
	public class GlyphRenderTextureDescriptorDepthBufferBits_Get : GlyphNoOp
	{
		public object depthBufferBits_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.depthBufferBits;
		}

		public override string GetTooltip()
		{
			return "depthBufferBits\r\n\r\nThe precision of the render texture's depth buffer in bits (0, 16, 24/32 are supported).\n\nSee RenderTexture.depth.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(int), "depthBufferBits_GetData", true, "depthBufferBits", false, false)]
		public GlyphDataPlug depthBufferBitsPlug;
	}
}
