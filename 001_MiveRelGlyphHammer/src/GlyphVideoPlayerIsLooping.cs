/*
 * Sets VideoPlayer.isLooping from a graph node. Execute first demands a connected player and
 * throws GlyphInvalidDataException otherwise. It then takes the flag from its socket if connected
 * and writes it to the player. The node has no output plug and shares its menu path with the
 * getter node; functionSignature tells the two apart.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/IsLooping", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "IsLooping_Set")]
	public class GlyphVideoPlayerIsLooping : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public bool local_isLooping;
 		[GlyphDataSocket(typeof(bool), true, "isLooping", "local_isLooping", false, true, false)]
		public GlyphDataSocket isLoopingSocket;
		
		
		// -------------- FUNCTION INPUTS AND OUTPUTS GET IN EXECUTE ()  ------------ // 

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 		

			// REF AND SOCKETS CONFIGURATION 
	 		if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 
	 
			

		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		if (isLoopingSocket.isItemActive) {
		// When the flag socket is unconnected, the stored local_isLooping (false by default) is
		// written, so the player's looping is switched off without any input.
		local_isLooping = isLoopingSocket.GetData<bool>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		_refTarget.isLooping = local_isLooping;
 
			
			
			
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"isLooping

Determines whether the VideoPlayer restarts from the beginning when it reaches the end of the clip.

";
		}
	}

}
