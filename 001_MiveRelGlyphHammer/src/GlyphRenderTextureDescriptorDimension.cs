/*
 * Sets the TextureDimension of a RenderTextureDescriptor in a graph. Execute demands an active
 * target socket, copies the descriptor into _refTarget, uses dimensionSocket's value if that
 * socket is active and otherwise the stored local_dimension, assigns it and returns the base op's
 * execution plugs. The edited struct leaves the node only through the result plug.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTextureDescriptor),
		typeof(TextureDimension)
	})]
	[GlyphNode("RenderTextureDescriptor/Dimension", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Dimension_Set")]
	public class GlyphRenderTextureDescriptorDimension : GlyphOp
	{
		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			if (dimensionSocket.isItemActive)
			{
				local_dimension = dimensionSocket.GetData<TextureDimension>();
			}
			_refTarget.dimension = local_dimension;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return "dimension\r\n\r\nDimensionality (type) of the render texture.\n\nSee RenderTexture.dimension.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		// Boxes the current _refTarget, so it returns the descriptor as left by the latest
		// Execute, or the field's default before any run.
		public object ResultGetData() { return _refTarget; }
		[GlyphDataPlug(typeof(RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
		public GlyphDataPlug result;

		public TextureDimension local_dimension;

		[GlyphDataSocket(typeof(TextureDimension), true, "dimension", "local_dimension", false, true, false)]
		public GlyphDataSocket dimensionSocket;
	}
}
