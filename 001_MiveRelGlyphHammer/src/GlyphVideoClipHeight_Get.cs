/*
 * Exposes a VideoClip's image height in pixels as a uint data output evaluated on demand.
 * height_GetData throws GlyphInvalidDataException when the clip socket is inactive; otherwise it
 * refreshes _refTarget from the socket and returns height.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(uint)})]
	[GlyphNodeAttribute("Video/VideoClip/Height", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="Height_Get")]
	public class GlyphVideoClipHeight_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		// Declared as uint, the same type the class lists in its GlyphSupportsSocket attribute.
		[GlyphDataPlug(typeof(uint), "height_GetData", true, "height", false, false)]
		public GlyphDataPlug heightPlug;
		
		public dynamic height_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.height;
		}
		public override string GetTooltip() {
			return @"height

The height of the images in the video clip in pixels. (Read Only).

";
		}
	}
}
