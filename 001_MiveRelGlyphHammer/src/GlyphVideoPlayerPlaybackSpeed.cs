/*
 * Writes VideoPlayer.playbackSpeed from a graph node. Execute requires a connected player and
 * throws GlyphInvalidDataException without one. A connected float input replaces
 * local_playbackSpeed, and the field is then assigned to the player before the base GlyphOp
 * Execute is returned.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(float) })]
	[GlyphNode(
		"Video/VideoPlayer/PlaybackSpeed", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "PlaybackSpeed_Set")]
	public class GlyphVideoPlayerPlaybackSpeed : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public float local_playbackSpeed;
 		[GlyphDataSocket(typeof(float), true, "playbackSpeed", "local_playbackSpeed", false, true, false)]
		public GlyphDataSocket playbackSpeedSocket;
		
		
		// -------------- FUNCTION INPUTS AND OUTPUTS GET IN EXECUTE ()  ------------ // 

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 		

			// REF AND SOCKETS CONFIGURATION 
	 		if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 
	 
			

		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		if (playbackSpeedSocket.isItemActive) {
		// If the input is unconnected, the held value is assigned unchanged. A field never set
		// holds 0, so the player then receives a speed of 0, while a value of 2 set earlier would
		// be applied again.
		local_playbackSpeed = playbackSpeedSocket.GetData<float>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		_refTarget.playbackSpeed = local_playbackSpeed;
 
			
			
			
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"playbackSpeed

Factor by which the basic playback rate will be multiplied.

";
		}
	}

}
