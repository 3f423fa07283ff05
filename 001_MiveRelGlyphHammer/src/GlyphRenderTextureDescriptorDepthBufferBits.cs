/*
 * Sets the depth buffer precision of a RenderTextureDescriptor as a graph step. Execute throws
 * when the target socket is inactive, copies the descriptor into _refTarget, takes the bit count
 * from depthBufferBitsSocket or falls back to local_depthBufferBits, writes it and returns the
 * base op's execution plugs. The result plug hands the changed copy onward.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTextureDescriptor),
		typeof(int)
	})]
	[GlyphNode("RenderTextureDescriptor/DepthBufferBits", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "DepthBufferBits_Set")]
	public class GlyphRenderTextureDescriptorDepthBufferBits : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			if (depthBufferBitsSocket.isItemActive)
			{
				local_depthBufferBits = depthBufferBitsSocket.GetData<int>();
			}
			// Any int is written as given; for example 24 from the socket becomes depthBufferBits
			// 24, and no check against the values listed in the tooltip is made here.
			_refTarget.depthBufferBits = local_depthBufferBits;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "depthBufferBits\r\n\r\nThe precision of the render texture's depth buffer in bits (0, 16, 24/32 are supported).\n\nSee RenderTexture.depth.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
		public GlyphDataPlug result;

		public int local_depthBufferBits;

		[GlyphDataSocket(typeof(int), true, "depthBufferBits", "local_depthBufferBits", false, true, false)]
		public GlyphDataSocket depthBufferBitsSocket;
	}
}
