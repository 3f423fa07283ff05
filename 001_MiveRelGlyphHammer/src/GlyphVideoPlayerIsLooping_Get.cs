/*
 * Reads VideoPlayer.isLooping on demand rather than during execution. isLooping_GetData is the
 * method the output plug names, and each call re-resolves the player from its socket before
 * reading the property.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/IsLooping", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "IsLooping_Get")]
	public class GlyphVideoPlayerIsLooping_Get : GlyphNoOp
	{
	   
		public VideoPlayer _refTarget; 

		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		[GlyphDataPlug(typeof(bool), "isLooping_GetData", true, "isLooping", false, false)]
		public GlyphDataPlug isLoopingPlug;
		public object isLooping_GetData()
		{
			// A missing player connection throws GlyphInvalidDataException here, at read time,
			// instead of returning a default false.
			if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 

			return _refTarget.isLooping;
		}
		public override string GetTooltip()
		{
			return @"isLooping

Determines whether the VideoPlayer restarts from the beginning when it reaches the end of the clip.

";
		}
	}
}
