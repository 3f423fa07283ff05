/*
 * Reads the RenderTextureCreationFlags of a RenderTextureDescriptor for a data plug. flags_GetData
 * throws GlyphInvalidDataException when the target socket is inactive; otherwise it copies the
 * descriptor into _refTarget and returns its flags boxed as object, with all set bits passed along
 * as one value.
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
		typeof(RenderTextureCreationFlags)
	})]
	[GlyphNode("RenderTextureDescriptor/Flags", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Flags_Get")]
	public class GlyphRenderTextureDescriptorFlags_Get : GlyphNoOp
	{
		public object flags_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.flags;
		}

		public override string GetTooltip()
		{
			return "flags\r\n\r\nA set of RenderTextureCreationFlags that control how the texture is created.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The string names flags_GetData, so the method and this attribute must be renamed
		// together.
		[GlyphDataPlug(typeof(RenderTextureCreationFlags), "flags_GetData", true, "flags", false, false)]
		public GlyphDataPlug flagsPlug;
	}
}
