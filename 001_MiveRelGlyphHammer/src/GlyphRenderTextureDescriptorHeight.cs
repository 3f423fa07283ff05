/*
 * Sets the pixel height of a RenderTextureDescriptor as a graph step. Execute requires an active
 * target socket, copies the descriptor into _refTarget, takes the height from heightSocket or from
 * local_height, writes it and returns the base op's execution plugs, with the result plug carrying
 * the edited copy onward.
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
	[GlyphNode("RenderTextureDescriptor/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Height_Set")]
	public class GlyphRenderTextureDescriptorHeight : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			if (heightSocket.isItemActive)
			{
				local_height = heightSocket.GetData<int>();
			}
			// For example, with heightSocket inactive and local_height 256, the copy gets height
			// 256 whatever the input had.
			_refTarget.height = local_height;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "height\r\n\r\nThe height of the render texture in pixels.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
		public GlyphDataPlug result;

		public int local_height;

		[GlyphDataSocket(typeof(int), true, "height", "local_height", false, true, false)]
		public GlyphDataSocket heightSocket;
	}
}
