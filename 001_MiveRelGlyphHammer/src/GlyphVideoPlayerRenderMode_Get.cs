/*
 * Makes VideoPlayer.renderMode available as a data value. renderMode_GetData, named by the output
 * plug, looks up the player through its socket on each read and returns the current mode boxed as
 * object, with no Execute step or cached copy.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphSupportsSocket(new Type[] { typeof(VideoRenderMode) })]
	[GlyphNode(
		"Video/VideoPlayer/RenderMode", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "RenderMode_Get")]
	public class GlyphVideoPlayerRenderMode_Get : GlyphNoOp
	{
	   
		public VideoPlayer _refTarget; 

		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		[GlyphDataPlug(typeof(VideoRenderMode), "renderMode_GetData", true, "renderMode", false, false)]
		public GlyphDataPlug renderModePlug;
		public object renderMode_GetData()
		{
			// Throws GlyphInvalidDataException at read time when no player is connected.
			if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 

			return _refTarget.renderMode;
		}
		public override string GetTooltip()
		{
			return @"renderMode

Where the video content will be drawn.

";
		}
	}
}
