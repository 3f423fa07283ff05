/*
 * Reads the autoGenerateMips flag from a RenderTextureDescriptor for a bool data plug. On every
 * call, autoGenerateMips_GetData fetches the descriptor afresh from the target socket, keeps it in
 * _refTarget and returns the flag boxed as object.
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
		typeof(bool)
	})]
	[GlyphNode("RenderTextureDescriptor/AutoGenerateMips", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AutoGenerateMips_Get")]
	public class GlyphRenderTextureDescriptorAutoGenerateMips_Get : GlyphNoOp
	{
		public object autoGenerateMips_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.autoGenerateMips;
		}

		public override string GetTooltip()
		{
			return "autoGenerateMips\r\n\r\nMipmap levels are generated automatically when this flag is set.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The plug names autoGenerateMips_GetData by string, so renaming that method means
		// updating this attribute too.
		[GlyphDataPlug(typeof(bool), "autoGenerateMips_GetData", true, "autoGenerateMips", false, false)]
		public GlyphDataPlug autoGenerateMipsPlug;
	}
}
