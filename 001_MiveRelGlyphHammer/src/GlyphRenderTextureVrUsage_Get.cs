/*
 * Reads vrUsage from a RenderTexture for a VRTextureUsage data plug. vrUsage_GetData throws
 * GlyphInvalidDataException on an inactive target socket; otherwise it stores the texture
 * reference in _refTarget and returns its current vrUsage boxed as object.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[]
	{
		typeof(RenderTexture)
	})]
	[GlyphSupportsSocket(new Type[]
	{
		typeof(VRTextureUsage)
	})]
	[GlyphNode("RenderTexture/VrUsage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VrUsage_Get")]
	public class GlyphRenderTextureVrUsage_Get : GlyphNoOp
	{
		public object vrUsage_GetData()
		{
			if (!_refTargetSocket.isItemActive)
			{
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<RenderTexture>();
			// A null texture from the socket throws NullReferenceException here rather than
			// GlyphInvalidDataException.
			return _refTarget.vrUsage;
		}

		public override string GetTooltip()
		{
			return "vrUsage\r\n\r\nIf this RenderTexture is a VR eye texture used in stereoscopic rendering, this property decides what special rendering occurs, if any.\r\n\r\n";
		}

		public RenderTexture _refTarget;

		[GlyphDataSocket(typeof(RenderTexture), true, "RenderTexture", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(VRTextureUsage), "vrUsage_GetData", true, "vrUsage", false, false)]
		public GlyphDataPlug vrUsagePlug;
	}
}
