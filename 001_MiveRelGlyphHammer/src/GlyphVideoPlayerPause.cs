/*
 * Calls VideoPlayer.Pause from a graph node. Execute resolves the player from its required socket,
 * throwing GlyphInvalidDataException if nothing is connected. It pauses the player and then
 * returns the result of the base GlyphOp Execute. The node takes no other inputs and produces no
 * data output.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphNode(
		"Video/VideoPlayer/Pause", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "Pause ()")]
	public class GlyphVideoPlayerPause : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		
		// -------------- FUNCTION INPUTS AND OUTPUTS GET IN EXECUTE ()  ------------ // 

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 		

			// REF AND SOCKETS CONFIGURATION 
	 		if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 
	 
			
 	
		// -------------- FUNCTION EXECUTION------------ // 
		_refTarget.Pause();
 
			
			
			
			 // This return is reached only after Pause has returned, so the next nodes run with
			 // the player already paused.
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"Void VideoPlayer.Pause()

Pauses the playback and leaves the current time intact.

";
		}
	}

}
