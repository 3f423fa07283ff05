/*
 * Exposes a VideoClip's frame rate, a double in frames per second, as a data output evaluated
 * whenever frameRatePlug is read. frameRate_GetData checks the socket, stores the fetched clip in
 * _refTarget and returns its frameRate.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(double)})]
	[GlyphNodeAttribute("Video/VideoClip/FrameRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FrameRate_Get")]
	public class GlyphVideoClipFrameRate_Get : GlyphNoOp {
		// Overwritten on every read of the plug, so it only holds the clip from the most recent
		// evaluation.
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(double), "frameRate_GetData", true, "frameRate", false, false)]
		public GlyphDataPlug frameRatePlug;
		
		public dynamic frameRate_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.frameRate;
		}
		public override string GetTooltip() {
			return @"frameRate

The frame rate of the clip in frames/second. (Read Only).

";
		}
	}
}
