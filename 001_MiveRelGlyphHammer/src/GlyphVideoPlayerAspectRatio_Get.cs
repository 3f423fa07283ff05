/*
 * Reads a VideoPlayer's current aspectRatio as a data output. It shares its menu path with the
 * setter node, and the two are told apart by functionSignature. aspectRatio_GetData throws for an
 * inactive player socket; otherwise it stores the player in _refTarget and returns the enum value
 * current at the moment of the read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoPlayer)})]
	[GlyphSupportsSocket(new Type[] {typeof(UnityEngine.Video.VideoAspectRatio)})]
	[GlyphNodeAttribute("Video/VideoPlayer/AspectRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AspectRatio_Get")]
	public class GlyphVideoPlayerAspectRatio_Get : GlyphNoOp {
		public UnityEngine.Video.VideoPlayer _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(UnityEngine.Video.VideoAspectRatio), "aspectRatio_GetData", true, "aspectRatio", false, false)]
		public GlyphDataPlug aspectRatioPlug;
		
		public dynamic aspectRatio_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			// Because the player is read on each call, a setter that has already run is reflected
			// here.
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
			return _refTarget.aspectRatio;
		}
		public override string GetTooltip() {
			return @"aspectRatio

Defines how the video content will be stretched to fill the target area.

";
		}
	}
}
