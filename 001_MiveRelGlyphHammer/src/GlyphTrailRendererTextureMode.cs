/*
 * Applies a LineTextureMode to a TrailRenderer's textureMode when the node executes, choosing how
 * the texture's U coordinate is laid along the trail, then returns the base GlyphOp.Execute
 * result.
 */
#pragma warning disable CS1591
using UnityEngine;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(TrailRenderer), typeof(LineTextureMode) })]
	[GlyphNodeAttribute("TrailRenderer/TextureMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TextureMode_Set")]
	public class GlyphTrailRendererTextureMode : GlyphOp
	{
		public TrailRenderer _refTarget;
		[GlyphDataSocket(typeof(TrailRenderer), true, "TrailRenderer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public LineTextureMode local_textureMode;
		[GlyphDataSocket(typeof(LineTextureMode), true, "textureMode", "local_textureMode", false, true, false)]
		public GlyphDataSocket textureModeSocket;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// Checked first so nothing is read or written without a target.
			if(!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<TrailRenderer>();
			// When textureModeSocket is inactive, local_textureMode is applied as it stands; an
			// unset enum field holds the value 0.
			if(textureModeSocket.isItemActive) {
				local_textureMode = textureModeSocket.GetData<LineTextureMode>();
			}

			_refTarget.textureMode = local_textureMode;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"textureMode

Choose whether the U coordinate of the trail texture is tiled or stretched.

";
		}
	}
}
