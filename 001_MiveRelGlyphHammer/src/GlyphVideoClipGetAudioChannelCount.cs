/*
 * Wraps VideoClip.GetAudioChannelCount as an executable graph node with two inputs: the clip and
 * an audio track index. Execute reads both inputs, calls the method and stores the ushort in
 * retValue, and the result plug then reads that stored value through ResultGetData. The output
 * reflects only the last Execute, so Execute must run before the result is consumed.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoClip), typeof(ushort)})]
	[GlyphSupportsSocket(new Type[] {typeof(ushort)})]
	[GlyphNodeAttribute("Video/VideoClip/GetAudioChannelCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="GetAudioChannelCount (audioTrackIdx)")]
	public class GlyphVideoClipGetAudioChannelCount : GlyphOp {
		public UnityEngine.Video.VideoClip _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoClip), true, "VideoClip", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		// Used when audioTrackIdxSocket is inactive; it starts at 0 and otherwise keeps whatever
		// index the previous Execute read.
		public ushort local_audioTrackIdx = default;
		[GlyphDataSocket(typeof(ushort), true, "audioTrackIdx", "local_audioTrackIdx",
            false, true, false)]
		public GlyphDataSocket audioTrackIdxSocket;
		
		
		
		public ushort retValue;

		[GlyphDataPlug(typeof(ushort), "ResultGetData", true, "UInt16", false, false)]
		public GlyphDataPlug result;
		
		public override GlyphExecutionPlug[] Execute(object addl = null) {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoClip>();
			if (audioTrackIdxSocket.isItemActive) local_audioTrackIdx = audioTrackIdxSocket.GetData<ushort>();
			retValue= _refTarget.GetAudioChannelCount(local_audioTrackIdx);
			return base.Execute(addl);
		}
		
		// Returns 0 until Execute has run once.
		public dynamic ResultGetData() {
			return retValue;
		}
		public override string GetTooltip() {
			return @"UInt16 VideoClip.GetAudioChannelCount(UInt16 audioTrackIdx)

The number of channels in the audio track.  E.g. 2 for a stereo track.

audioTrackIdxIndex of the audio queried audio track.
The number of channels.
";
		}
	}
}
