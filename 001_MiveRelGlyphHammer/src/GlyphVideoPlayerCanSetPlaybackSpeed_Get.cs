/*
 * Reports as a bool whether a VideoPlayer's playback speed can be changed, as a data output read
 * on demand. canSetPlaybackSpeed_GetData validates the player socket, refreshes _refTarget with
 * the connected player and returns canSetPlaybackSpeed.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoPlayer)})]
	[GlyphSupportsSocket(new Type[] {typeof(bool)})]
	[GlyphNodeAttribute("Video/VideoPlayer/CanSetPlaybackSpeed", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="CanSetPlaybackSpeed_Get")]
	public class GlyphVideoPlayerCanSetPlaybackSpeed_Get : GlyphNoOp {
		public UnityEngine.Video.VideoPlayer _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(bool), "canSetPlaybackSpeed_GetData", true, "canSetPlaybackSpeed", false, false)]
		public GlyphDataPlug canSetPlaybackSpeedPlug;
		
		// Reading the plug runs this method directly, so unlike the GlyphOp nodes, no Execute call
		// is needed before the value is available.
		public dynamic canSetPlaybackSpeed_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
			return _refTarget.canSetPlaybackSpeed;
		}
		public override string GetTooltip() {
			return @"canSetPlaybackSpeed

Whether the playback speed can be changed. (Read Only)

";
		}
	}
}
