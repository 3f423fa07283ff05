/*
 * Reads a TrailRenderer's textureMode and returns it as a LineTextureMode output through
 * textureMode_GetData, the method named by the plug attribute. The enum value is boxed into the
 * returned object.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer) })]
	[GlyphSupportsSocket(new Type[] { typeof(LineTextureMode) })]
	[GlyphNodeAttribute("TrailRenderer/TextureMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureMode_Get")]
	public class GlyphTrailRendererTextureMode_Get : GlyphNoOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(LineTextureMode), "textureMode_GetData", true, "textureMode", false, false)]
		public GlyphDataPlug textureModePlug;
		public object textureMode_GetData()
		{
			// Throws when the target socket is inactive, so no mode is returned without a target.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			return _refTarget.textureMode;
		}

		public override string GetTooltip()
		{
			return @"textureMode

Choose whether the U coordinate of the trail texture is tiled or stretched.

";
		}
	}
}
