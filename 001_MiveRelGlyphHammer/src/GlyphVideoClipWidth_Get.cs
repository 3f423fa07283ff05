/*
 * Exposes a VideoClip's image width in pixels as a uint data output computed on demand.
 * width_GetData throws on an inactive clip socket, then fetches the clip into _refTarget and
 * returns width. Together with the height node it gives the frame size, e.g. 1920 by 1080.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(uint)})]
	[GlyphNodeAttribute("Video/VideoClip/Width", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Width_Get")]
	public class GlyphVideoClipWidth_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(uint), "width_GetData", true, "width", false, false)]
		public GlyphDataPlug widthPlug;
		
		// Nothing is cached between calls: the clip is read anew each time.
		public dynamic width_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.width;
		}
		public override string GetTooltip() {
			return @"width

The width of the images in the video clip in pixels. (Read Only).

";
		}
	}
}
