/*
 * Reads the VideoAudioOutputMode currently set on a VideoPlayer as a data output with no execution
 * step. audioOutputMode_GetData validates the player socket, caches the player in _refTarget and
 * returns its audioOutputMode. Each read therefore reflects any change a setter node has already
 * made.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoPlayer)})]
	[GlyphSupportsSocket(new Type[] {typeof(UnityEngine.Video.VideoAudioOutputMode)})]
	[GlyphNodeAttribute("Video/VideoPlayer/AudioOutputMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AudioOutputMode_Get")]
	public class GlyphVideoPlayerAudioOutputMode_Get : GlyphNoOp {
		public UnityEngine.Video.VideoPlayer _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(UnityEngine.Video.VideoAudioOutputMode), "audioOutputMode_GetData", true, "audioOutputMode", false, false)]
		public GlyphDataPlug audioOutputModePlug;
		
		// Throws GlyphInvalidDataException rather than returning a default mode when no player is
		// connected.
		public dynamic audioOutputMode_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
			return _refTarget.audioOutputMode;
		}
		public override string GetTooltip() {
			return @"audioOutputMode

Destination for the audio embedded in the video.

";
		}
	}
}
