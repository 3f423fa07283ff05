/*
 * Exposes a VideoClip's frame count as a ulong output in the node graph, read on demand through
 * frameCount_GetData with no execution step. Each read validates the socket, refreshes _refTarget
 * with the current clip and returns its frameCount.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(ulong)})]
	[GlyphNodeAttribute("Video/VideoClip/FrameCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="FrameCount_Get")]
	public class GlyphVideoClipFrameCount_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		// The string here matches the getter method's name below, so renaming one means renaming
		// the other.
		[GlyphDataPlug(typeof(ulong), "frameCount_GetData", true, "frameCount", false, false)]
		public GlyphDataPlug frameCountPlug;
		
		public dynamic frameCount_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.frameCount;
		}
		public override string GetTooltip() {
			return @"frameCount

The length of the VideoClip in frames. (Read Only).

";
		}
	}
}
