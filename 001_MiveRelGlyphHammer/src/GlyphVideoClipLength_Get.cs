/*
 * Exposes a VideoClip's length in seconds as a double output read through length_GetData, with no
 * execution step. Each read checks the clip socket, caches the clip in _refTarget and returns
 * length, so the value tracks whatever clip is currently connected.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(double)})]
	[GlyphNodeAttribute("Video/VideoClip/Length", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Length_Get")]
	public class GlyphVideoClipLength_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(double), "length_GetData", true, "length", false, false)]
		public GlyphDataPlug lengthPlug;
		
		public dynamic length_GetData() {
			// Failing here stops the read with GlyphInvalidDataException instead of returning a
			// default length.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.length;
		}
		public override string GetTooltip() {
			return @"length

The length of the video clip in seconds. (Read Only).

";
		}
	}
}
