/*
 * Reads enableRandomWrite from a RenderTextureDescriptor for a bool data plug.
 * enableRandomWrite_GetData checks the target socket, stores the descriptor it delivers in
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
	[GlyphNode("RenderTextureDescriptor/EnableRandomWrite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "EnableRandomWrite_Get")]
	public class GlyphRenderTextureDescriptorEnableRandomWrite_Get : GlyphNoOp
	{
		public object enableRandomWrite_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// The descriptor is fetched on every call rather than kept from an earlier one, so
			// changes made upstream between reads show up.
			_refTarget = _refTargetSocket.GetData<RenderTextureDescriptor>();
			return _refTarget.enableRandomWrite;
		}

		public override string GetTooltip()
		{
			return "enableRandomWrite\r\n\r\nEnable random access write into this render texture on Shader Model 5.0 level shaders.\n\nSee RenderTexture.enableRandomWrite.\r\n\r\n";
		}

		public RenderTextureDescriptor _refTarget;

		[GlyphDataSocket(typeof(RenderTextureDescriptor), true, "RenderTextureDescriptor", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		// The bool plug type matches the boxed return of enableRandomWrite_GetData.
		[GlyphDataPlug(typeof(bool), "enableRandomWrite_GetData", true, "enableRandomWrite", false, false)]
		public GlyphDataPlug enableRandomWritePlug;
	}
}
