/*
 * Exposes the bindMS flag of a RenderTextureDescriptor as a bool data plug. bindMS_GetData
 * re-reads the descriptor from the target socket on every call, stores it in _refTarget and
 * returns the flag boxed as object, so the plug reflects what the socket holds at the time of the
 * call.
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
	[GlyphNode("RenderTextureDescriptor/BindMS", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "BindMS_Get")]
	public class GlyphRenderTextureDescriptorBindMS_Get : GlyphNoOp
	{
		public object bindMS_GetData()
		{
			// Without an active target socket there is no descriptor to read, so the call throws
			// GlyphInvalidDataException rather than returning false.
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.bindMS;
		}

		public override string GetTooltip()
		{
			return "bindMS\r\n\r\nIf true and msaaSamples is greater than 1, the render texture will not be resolved by default.  Use this if the render texture needs to be bound as a multisampled texture in a shader.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(bool), "bindMS_GetData", true, "bindMS", false, false)]
		public GlyphDataPlug bindMSPlug;
	}
}
