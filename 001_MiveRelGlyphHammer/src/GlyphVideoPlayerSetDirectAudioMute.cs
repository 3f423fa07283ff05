/*
 * Calls VideoPlayer.SetDirectAudioMute from a graph node with two optional inputs. Execute first
 * demands a connected player and throws GlyphInvalidDataException otherwise. It then refreshes the
 * track index and the mute flag independently from their sockets and passes both to the player;
 * there is no output plug.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(ushort), typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/SetDirectAudioMute", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "SetDirectAudioMute (trackIndex, mute)")]
	public class GlyphVideoPlayerSetDirectAudioMute : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public ushort local_trackIndex;
 		[GlyphDataSocket(typeof(ushort), true, "trackIndex", "local_trackIndex", false, true, false)]
		public GlyphDataSocket trackIndexSocket;
		
		public bool local_mute;
 		[GlyphDataSocket(typeof(bool), true, "mute", "local_mute", false, true, false)]
		public GlyphDataSocket muteSocket;
		
		
		// -------------- FUNCTION INPUTS AND OUTPUTS GET IN EXECUTE ()  ------------ // 

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 		

			// REF AND SOCKETS CONFIGURATION 
	 		if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 
	 
			

		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		if (trackIndexSocket.isItemActive) {
		// Each input is checked on its own, so one can come from a connection while the other
		// keeps its held value.
		local_trackIndex = trackIndexSocket.GetData<ushort>();
		}
 	
		if (muteSocket.isItemActive) {
		// For example, if only the index is connected and delivers 1, and local_mute was never
		// set, track 1 is unmuted.
		local_mute = muteSocket.GetData<bool>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		_refTarget.SetDirectAudioMute(local_trackIndex, local_mute);
 
			
			
			
			 // This return is reached only if the player call did not throw.
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"Void VideoPlayer.SetDirectAudioMute(UInt16 trackIndex, Bool mute)

Set the direct-output audio mute status for the specified track.

trackIndexTrack index for which the mute is set.
muteMute on/off.
";
		}
	}

}
