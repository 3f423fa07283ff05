/*
 * Reads the TextureDimension of a RenderTextureDescriptor for a data plug. dimension_GetData
 * throws on an inactive target socket, otherwise refreshes _refTarget from the socket and returns
 * its dimension boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.Rendering;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTextureDescriptor)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(TextureDimension)
	})]
	[GlyphNode("RenderTextureDescriptor/Dimension", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Dimension_Get")]
	public class GlyphRenderTextureDescriptorDimension_Get : GlyphNoOp
	{
		public object dimension_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.dimension;
		}

		public override string GetTooltip()
		{
			return "dimension\r\n\r\nDimensionality (type) of the render texture.\n\nSee RenderTexture.dimension.\r\n\r\n";
		}

		// Overwritten on each dimension_GetData call; it holds only the most recently read
		// descriptor.
		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The attribute links this plug to dimension_GetData by name.
		[GlyphDataPlug(typeof(TextureDimension), "dimension_GetData", true, "dimension", false, false)]
		public GlyphDataPlug dimensionPlug;
	}
}
