/*
 * Switches VideoPlayer.sendFrameReadyEvents on or off from the graph. Execute first requires a
 * connected player and throws GlyphInvalidDataException otherwise. It then reads the flag from its
 * optional socket and assigns it to the player. Control passes to the base GlyphOp Execute, and no
 * data output is produced.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/SendFrameReadyEvents", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "SendFrameReadyEvents_Set")]
	public class GlyphVideoPlayerSendFrameReadyEvents : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public bool local_sendFrameReadyEvents;
 		// Its field-name argument is local_sendFrameReadyEvents, the field declared just above.
 		[GlyphDataSocket(typeof(bool), true, "sendFrameReadyEvents", "local_sendFrameReadyEvents", false, true, false)]
		public GlyphDataSocket sendFrameReadyEventsSocket;
		
		
		// -------------- FUNCTION INPUTS AND OUTPUTS GET IN EXECUTE ()  ------------ // 

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 		

			// REF AND SOCKETS CONFIGURATION 
	 		if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 
	 
			

		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		if (sendFrameReadyEventsSocket.isItemActive) {
		// Without an active connection the current field value is assigned, which is false if
		// never set, so running the node unconnected turns the events off.
		local_sendFrameReadyEvents = sendFrameReadyEventsSocket.GetData<bool>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		_refTarget.sendFrameReadyEvents = local_sendFrameReadyEvents;
 
			
			
			
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"sendFrameReadyEvents

Enables the frameReady events.

";
		}
	}

}
