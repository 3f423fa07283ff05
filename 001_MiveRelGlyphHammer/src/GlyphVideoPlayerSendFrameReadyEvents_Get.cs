/*
 * Returns VideoPlayer.sendFrameReadyEvents through the output plug. sendFrameReadyEvents_GetData,
 * named in that plug, resolves the player from its socket on every call and reads the property
 * directly. The value therefore reflects any change the setter node made before the read.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/SendFrameReadyEvents", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "SendFrameReadyEvents_Get")]
	public class GlyphVideoPlayerSendFrameReadyEvents_Get : GlyphNoOp
	{
	   
		public VideoPlayer _refTarget; 

		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		[GlyphDataPlug(typeof(bool), "sendFrameReadyEvents_GetData", true, "sendFrameReadyEvents", false, false)]
		public GlyphDataPlug sendFrameReadyEventsPlug;
		public object sendFrameReadyEvents_GetData()
		{
			// An inactive player socket throws instead of yielding false.
			if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 

			return _refTarget.sendFrameReadyEvents;
		}
		public override string GetTooltip()
		{
			return @"sendFrameReadyEvents

Enables the frameReady events.

";
		}
	}
}
