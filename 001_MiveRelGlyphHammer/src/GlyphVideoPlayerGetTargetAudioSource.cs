/*
 * Wraps VideoPlayer.GetTargetAudioSource as a graph node. Execute resolves the player from its
 * required socket, takes the track index from its socket when connected, and stores the returned
 * AudioSource in retValue. ResultGetData serves that stored reference to the result plug, so
 * readers see the source from the most recent Execute, or null if Execute has not run yet.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(ushort) })]
	[GlyphSupportsSocket(new Type[] { typeof(AudioSource) })]
	[GlyphNode(
		"Video/VideoPlayer/GetTargetAudioSource", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "GetTargetAudioSource (trackIndex)")]
	public class GlyphVideoPlayerGetTargetAudioSource : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		// The player input is mandatory: Execute throws GlyphInvalidDataException when this socket
		// has no active item, before any other input is read.
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public ushort local_trackIndex;
 		[GlyphDataSocket(typeof(ushort), true, "trackIndex", "local_trackIndex", false, true, false)]
		public GlyphDataSocket trackIndexSocket;
		
		// -------------- FUNCTION OUTPUTS - STORED DATA ------------ // 
 		 public AudioSource retValue; 
		
		// The plug refers to ResultGetData by a string, so renaming that method means updating
		// this argument too.
		[GlyphDataPlug(typeof(AudioSource), "ResultGetData", true, "AudioSource", false, false)]
         public GlyphDataPlug result;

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
		// An unconnected index socket leaves local_trackIndex as it was, so a value set earlier,
		// or the default 0, is used.
		local_trackIndex = trackIndexSocket.GetData<ushort>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		retValue = _refTarget.GetTargetAudioSource(local_trackIndex);
			
			
			
			 return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return @"AudioSource VideoPlayer.GetTargetAudioSource(UInt16 trackIndex)

Gets the AudioSource that will receive audio samples for the specified track if Video.VideoPlayer.audioOutputMode is set to Video.VideoAudioOutputMode.AudioSource.

trackIndexIndex of the audio track for which the AudioSource is wanted.
The source associated with the audio track.
";
		}
	}

}
