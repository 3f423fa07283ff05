/*
 * Exposes the denominator of a VideoClip's pixel aspect ratio as a uint data output; the numerator
 * node in this document supplies the other half of num:den. pixelAspectRatioDenominator_GetData
 * validates the clip socket, refreshes _refTarget and returns the value on each read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(uint)})]
	[GlyphNodeAttribute("Video/VideoClip/PixelAspectRatioDenominator", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="PixelAspectRatioDenominator_Get")]
	public class GlyphVideoClipPixelAspectRatioDenominator_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(uint), "pixelAspectRatioDenominator_GetData", true, "pixelAspectRatioDenominator", false, false)]
		public GlyphDataPlug pixelAspectRatioDenominatorPlug;
		
		// For example, a numerator of 4 and a denominator of 3 from the two nodes describe a 4:3
		// pixel aspect ratio.
		public dynamic pixelAspectRatioDenominator_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.pixelAspectRatioDenominator;
		}
		public override string GetTooltip() {
			return @"pixelAspectRatioDenominator

Denominator of the pixel aspect ratio (num:den). (Read Only).

";
		}
	}
}
