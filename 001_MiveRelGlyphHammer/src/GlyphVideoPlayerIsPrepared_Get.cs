/*
 * Exposes VideoPlayer.isPrepared as a data-only node. isPrepared_GetData, the method named by the
 * output plug, resolves the player afresh each time it is called and returns the property boxed as
 * object; nothing is cached between reads.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/IsPrepared", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "IsPrepared_Get")]
	public class GlyphVideoPlayerIsPrepared_Get : GlyphNoOp
	{
	   
		public VideoPlayer _refTarget; 

		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		[GlyphDataPlug(typeof(bool), "isPrepared_GetData", true, "isPrepared", false, false)]
		public GlyphDataPlug isPreparedPlug;
		public object isPrepared_GetData()
		{
			if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 

			// _refTarget is overwritten on each call, so the field holds whichever player was read
			// last.
			return _refTarget.isPrepared;
		}
		public override string GetTooltip()
		{
			return @"isPrepared

Whether the VideoPlayer has successfully prepared the content to be played. (Read Only)

";
		}
	}
}
