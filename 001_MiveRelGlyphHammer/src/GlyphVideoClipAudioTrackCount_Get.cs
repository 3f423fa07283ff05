/*
 * Exposes a VideoClip's audio track count as a data output in the glyph node graph. Reading the
 * audioTrackCount plug calls audioTrackCount_GetData, which pulls the clip from the input socket
 * and returns its count as a ushort. There is no execution step, so the value is fetched fresh on
 * every read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip)})]
	[GlyphSupportsSocket(new Type[] {typeof(ushort)})]
	[GlyphNodeAttribute("Video/VideoClip/AudioTrackCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AudioTrackCount_Get")]
	public class GlyphVideoClipAudioTrackCount_Get : GlyphNoOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(ushort), "audioTrackCount_GetData", true, "audioTrackCount", false, false)]
		public GlyphDataPlug audioTrackCountPlug;
		
		public dynamic audioTrackCount_GetData() {
			// Throws when no clip is supplied to the socket, before anything is read or cached.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			return _refTarget.audioTrackCount;
		}
		public override string GetTooltip() {
			return @"audioTrackCount

Number of audio tracks in the clip.

";
		}
	}
}
