/*
 * Sets where a VideoPlayer sends its embedded audio, as an executable node. Execute checks the
 * player socket, reads a VideoAudioOutputMode from audioOutputModeSocket when that socket is
 * active, writes it to audioOutputMode and returns whatever the base class's Execute returns. It
 * shares the path Video/VideoPlayer/AudioOutputMode with the getter node and differs by
 * functionSignature and its execution step.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoPlayer), typeof(UnityEngine.Video.VideoAudioOutputMode)})]
	[GlyphNodeAttribute("Video/VideoPlayer/AudioOutputMode", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AudioOutputMode_Set")]
	public class GlyphVideoPlayerAudioOutputMode : GlyphOp {
		public UnityEngine.Video.VideoPlayer _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public UnityEngine.Video.VideoAudioOutputMode local_audioOutputMode = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoAudioOutputMode), true, "audioOutputMode", "local_audioOutputMode",
            false, true, false)]
		public GlyphDataSocket audioOutputModeSocket;
		
		
		
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The player is checked before the mode is read, so a missing player throws without
			// updating local_audioOutputMode.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
			if (audioOutputModeSocket.isItemActive) local_audioOutputMode = audioOutputModeSocket.GetData<UnityEngine.Video.VideoAudioOutputMode>();
			_refTarget.audioOutputMode=local_audioOutputMode;
			return base.Execute(addl);
		}
		public override string GetTooltip() {
			return @"audioOutputMode

Destination for the audio embedded in the video.

";
		}
	}
}
