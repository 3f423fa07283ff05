/*
 * Wraps VideoClip.GetAudioSampleRate as an executable node. Execute pulls the clip and an optional
 * track index from their sockets, stores the sample rate in Hertz as a uint in retValue, then
 * returns whatever the base class's Execute returns. ResultGetData only reports that stored value,
 * so reading the plug does not query the clip again.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip), typeof(ushort)})]
	[GlyphSupportsSocket(new Type[] {typeof(uint)})]
	[GlyphNodeAttribute("Video/VideoClip/GetAudioSampleRate", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetAudioSampleRate (audioTrackIdx)")]
	public class GlyphVideoClipGetAudioSampleRate : GlyphOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public ushort local_audioTrackIdx = default;
		[GlyphDataSocket(typeof(ushort), true, "audioTrackIdx", "local_audioTrackIdx",
            false, true, false)]
		public GlyphDataSocket audioTrackIdxSocket;
		
		
		
		public uint retValue;

		[GlyphDataPlug(typeof(uint), "ResultGetData", true, "UInt32", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			// The clip check comes first, so a missing clip throws before the index is read or
			// retValue changes, leaving the previous result in place.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			if (audioTrackIdxSocket.isItemActive) local_audioTrackIdx = audioTrackIdxSocket.GetData<ushort>();
			retValue= _refTarget.GetAudioSampleRate(local_audioTrackIdx);
			return base.Execute(addl);
		}
		
		public dynamic ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return @"UInt32 VideoClip.GetAudioSampleRate(UInt16 audioTrackIdx)

Get the audio track sampling rate in Hertz.

audioTrackIdxIndex of the audio queried audio track.
The sampling rate in Hertz.
";
		}
	}
}
