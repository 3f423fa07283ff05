/*
 * Exposes the project asset path of a VideoClip as a string data output. Reading originalPathPlug
 * calls originalPath_GetData, which throws on an inactive clip socket, then fetches the clip,
 * stores it in _refTarget and returns originalPath.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(string)})]
	[GlyphNodeAttribute("Video/VideoClip/OriginalPath", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="OriginalPath_Get")]
	public class GlyphVideoClipOriginalPath_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(string), "originalPath_GetData", true, "originalPath", false, false)]
		public GlyphDataPlug originalPathPlug;
		
		// Returned as dynamic, so the string's declared type lives only on the plug attribute
		// above.
		public dynamic originalPath_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.originalPath;
		}
		public override string GetTooltip() {
			return @"originalPath

The video clip path in the project's assets. (Read Only).

";
		}
	}
}
