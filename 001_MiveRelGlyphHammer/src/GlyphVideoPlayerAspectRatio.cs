/*
 * Sets a VideoPlayer's aspectRatio as an executable graph node. Execute requires an active player
 * socket, takes the new VideoAspectRatio from its socket when that socket is active, assigns it to
 * the player and then continues through the base class's Execute. Unlike the matching _Get node,
 * it has no output plug.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoPlayer), typeof(UnityEngine.Video.VideoAspectRatio)})]
	[GlyphNodeAttribute("Video/VideoPlayer/AspectRatio", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AspectRatio_Set")]
	public class GlyphVideoPlayerAspectRatio : GlyphOp {
		public UnityEngine.Video.VideoPlayer _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		// Applied even when its socket is inactive, so the player receives the enum's default on a
		// fresh node, or otherwise the last value that socket supplied.
		public UnityEngine.Video.VideoAspectRatio local_aspectRatio = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoAspectRatio), true, "aspectRatio", "local_aspectRatio",
            false, true, false)]
		public GlyphDataSocket aspectRatioSocket;
		
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
			if (aspectRatioSocket.isItemActive) local_aspectRatio = aspectRatioSocket.GetData<UnityEngine.Video.VideoAspectRatio>();
			_refTarget.aspectRatio=local_aspectRatio;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return @"aspectRatio

Defines how the video content will be stretched to fill the target area.

";
		}
	}
}
