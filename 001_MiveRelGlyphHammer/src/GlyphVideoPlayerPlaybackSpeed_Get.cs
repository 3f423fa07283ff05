/*
 * Reads VideoPlayer.playbackSpeed lazily for the output plug. playbackSpeed_GetData, named by that
 * plug, resolves the player anew on every read and returns the speed as a boxed float, so a change
 * made by the setter node shows on the next read.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNode(
		"Video/VideoPlayer/PlaybackSpeed", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "PlaybackSpeed_Get")]
	public class GlyphVideoPlayerPlaybackSpeed_Get : GlyphNoOp
	{
	   
		public VideoPlayer _refTarget; 

		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		[GlyphDataPlug(typeof(float), "playbackSpeed_GetData", true, "playbackSpeed", false, false)]
		public GlyphDataPlug playbackSpeedPlug;
		public object playbackSpeed_GetData()
		{
			// With no player connected this throws an exception rather than returning a default
			// speed.
			if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 

			return _refTarget.playbackSpeed;
		}
		public override string GetTooltip()
		{
			return @"playbackSpeed

Factor by which the basic playback rate will be multiplied.

";
		}
	}
}
