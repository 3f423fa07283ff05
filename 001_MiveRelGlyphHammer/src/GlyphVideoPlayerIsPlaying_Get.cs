/*
 * Provides VideoPlayer.isPlaying as a pull-only value with no Execute. isPlaying_GetData, named by
 * the output plug, fetches the player from its socket and reads the property on every call, so the
 * result is current at the moment of reading.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/IsPlaying", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "IsPlaying_Get")]
	public class GlyphVideoPlayerIsPlaying_Get : GlyphNoOp
	{
	   
		public VideoPlayer _refTarget; 

		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		[GlyphDataPlug(typeof(bool), "isPlaying_GetData", true, "isPlaying", false, false)]
		public GlyphDataPlug isPlayingPlug;
		public object isPlaying_GetData()
		{
			// Throws GlyphInvalidDataException when the player socket is unconnected.
			if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 

			return _refTarget.isPlaying;
		}
		public override string GetTooltip()
		{
			return @"isPlaying

Whether content is being played. (Read Only)

";
		}
	}
}
