/*
 * Reports VideoPlayer.playOnAwake through the output plug without any execution step.
 * playOnAwake_GetData fetches the player from its socket each time the plug is read and returns
 * the current property value boxed as object.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/PlayOnAwake", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "PlayOnAwake_Get")]
	public class GlyphVideoPlayerPlayOnAwake_Get : GlyphNoOp
	{
	   
		public VideoPlayer _refTarget; 

		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		[GlyphDataPlug(typeof(bool), "playOnAwake_GetData", true, "playOnAwake", false, false)]
		public GlyphDataPlug playOnAwakePlug;
		public object playOnAwake_GetData()
		{
			// An unconnected player socket makes every read throw GlyphInvalidDataException rather
			// than return false.
			if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 

			return _refTarget.playOnAwake;
		}
		public override string GetTooltip()
		{
			return @"playOnAwake

Whether the content will start playing back as soon as the component awakes.

";
		}
	}
}
