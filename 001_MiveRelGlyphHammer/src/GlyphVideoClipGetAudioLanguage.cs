/*
 * Wraps VideoClip.GetAudioLanguage as an executable node that takes a clip and an audio track
 * index and produces a string. Execute validates the clip socket, takes the index from its socket
 * when that socket is active, calls the method and caches the string in retValue. The result plug
 * reads that cached string through ResultGetData.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip), typeof(ushort)})]
	[GlyphSupportsSocket(new Type[] {typeof(string)})]
	[GlyphNodeAttribute("Video/VideoClip/GetAudioLanguage", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetAudioLanguage (audioTrackIdx)")]
	public class GlyphVideoClipGetAudioLanguage : GlyphOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public ushort local_audioTrackIdx = default;
		[GlyphDataSocket(typeof(ushort), true, "audioTrackIdx", "local_audioTrackIdx",
            false, true, false)]
		public GlyphDataSocket audioTrackIdxSocket;
		
		
		
		public string retValue;

		[GlyphDataPlug(typeof(string), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			// An inactive index socket leaves local_audioTrackIdx untouched, so the query uses 0
			// on a fresh node or the last index seen, e.g. 1 if an earlier run read 1.
			if (audioTrackIdxSocket.isItemActive) local_audioTrackIdx = audioTrackIdxSocket.GetData<ushort>();
			retValue= _refTarget.GetAudioLanguage(local_audioTrackIdx);
			return base.Execute(addl);
		}
		
		// Returns null before the first Execute.
		public dynamic ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return @"String VideoClip.GetAudioLanguage(UInt16 audioTrackIdx)

Get the audio track language.  Can be unknown.

audioTrackIdxIndex of the audio queried audio track.
The abbreviated name of the language.
";
		}
	}
}
