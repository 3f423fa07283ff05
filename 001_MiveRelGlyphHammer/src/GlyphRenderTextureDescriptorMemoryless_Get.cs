/*
 * Reads the RenderTextureMemoryless mode of a RenderTextureDescriptor for a data plug.
 * memoryless_GetData throws GlyphInvalidDataException on an inactive target socket; otherwise it
 * copies the descriptor into _refTarget and returns the mode boxed as object.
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
		typeof(RenderTextureMemoryless)
	})]
	[GlyphNode("RenderTextureDescriptor/Memoryless", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Memoryless_Get")]
	public class GlyphRenderTextureDescriptorMemoryless_Get : GlyphNoOp
	{
		public object memoryless_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.memoryless;
		}

		public override string GetTooltip()
		{
			return "memoryless\r\n\r\nThe render texture memoryless mode property.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The declared type RenderTextureMemoryless must match what memoryless_GetData boxes, and
		// the string must match its name.
		[GlyphDataPlug(typeof(RenderTextureMemoryless), "memoryless_GetData", true, "memoryless", false, false)]
		public GlyphDataPlug memorylessPlug;
	}
}
