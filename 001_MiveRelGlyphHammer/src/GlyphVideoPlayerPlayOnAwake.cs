/*
 * Assigns VideoPlayer.playOnAwake from a graph node. Execute throws GlyphInvalidDataException if
 * the player socket is inactive. Otherwise it reads the flag from its socket when connected,
 * writes it to the player, then returns the base GlyphOp Execute result; there is no output plug.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/PlayOnAwake", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "PlayOnAwake_Set")]
	public class GlyphVideoPlayerPlayOnAwake : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public bool local_playOnAwake;
 		// The fourth argument matches the field name local_playOnAwake, tying this socket to that
 		// field.
 		[GlyphDataSocket(typeof(bool), true, "playOnAwake", "local_playOnAwake", false, true, false)]
		public GlyphDataSocket playOnAwakeSocket;
		
		
		// -------------- FUNCTION INPUTS AND OUTPUTS GET IN EXECUTE ()  ------------ // 

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 		

			// REF AND SOCKETS CONFIGURATION 
	 		if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 
	 
			

		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		if (playOnAwakeSocket.isItemActive) {
		// Without a connection the previously held value is written again, which is false on a
		// node whose field was never set.
		local_playOnAwake = playOnAwakeSocket.GetData<bool>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		_refTarget.playOnAwake = local_playOnAwake;
 
			
			
			
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"playOnAwake

Whether the content will start playing back as soon as the component awakes.

";
		}
	}

}
