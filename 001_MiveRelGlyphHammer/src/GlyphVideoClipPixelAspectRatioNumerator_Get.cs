/*
 * Exposes the numerator of a VideoClip's pixel aspect ratio as a uint data output, the counterpart
 * of the denominator node. pixelAspectRatioNumerator_GetData throws GlyphInvalidDataException for
 * an inactive clip socket. Otherwise it fetches the clip into _refTarget and returns the
 * numerator, fresh on every read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(uint)})]
	[GlyphNodeAttribute("Video/VideoClip/PixelAspectRatioNumerator", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PixelAspectRatioNumerator_Get")]
	public class GlyphVideoClipPixelAspectRatioNumerator_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(uint), "pixelAspectRatioNumerator_GetData", true, "pixelAspectRatioNumerator", false, false)]
		public GlyphDataPlug pixelAspectRatioNumeratorPlug;
		
		// Converting both outputs to a floating type before dividing gives the ratio as a number,
		// e.g. 16 and 15 give about 1.067.
		public dynamic pixelAspectRatioNumerator_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.pixelAspectRatioNumerator;
		}
		public override string GetTooltip() {
			return @"pixelAspectRatioNumerator

Numerator of the pixel aspect ratio (num:den). (Read Only).

";
		}
	}
}
