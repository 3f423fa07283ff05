/*
 * Reports, as a ushort output, how many audio tracks a VideoPlayer finds in its configured data
 * source. Unlike the VideoClip version, the count comes from the player, so it follows whichever
 * source the player currently has. audioTrackCount_GetData checks the socket, caches the player
 * and returns the count on each read.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer {
	[GlyphSupportsPlug(new Type[] {typeof(UnityEngine.Video.VideoPlayer)})]
	[GlyphSupportsSocket(new Type[] {typeof(ushort)})]
	[GlyphNodeAttribute("Video/VideoPlayer/AudioTrackCount", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature="AudioTrackCount_Get")]
	public class GlyphVideoPlayerAudioTrackCount_Get : GlyphNoOp {
		public UnityEngine.Video.VideoPlayer _refTarget = default;
		[GlyphDataSocket(typeof(UnityEngine.Video.VideoPlayer), true, "VideoPlayer", null,
			false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
	
		
		
		
		[GlyphDataPlug(typeof(ushort), "audioTrackCount_GetData", true, "audioTrackCount", false, false)]
		public GlyphDataPlug audioTrackCountPlug;
		
		// Evaluated per read, so two reads can differ if the player's source changes between them.
		public dynamic audioTrackCount_GetData() {
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Video.VideoPlayer>();
			return _refTarget.audioTrackCount;
		}
		public override string GetTooltip() {
			return @"audioTrackCount

Number of audio tracks found in the data source currently configured.

";
		}
	}
}
