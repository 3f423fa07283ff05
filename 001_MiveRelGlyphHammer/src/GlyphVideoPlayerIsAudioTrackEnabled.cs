/*
 * Turns VideoPlayer.IsAudioTrackEnabled into a graph node that queries one track. Execute requires
 * a connected player, reads the optional track index, calls the query and caches the bool in
 * retValue; ResultGetData returns that cache boxed as object for the result plug. Because only
 * Execute refreshes the cache, reading the plug without running the node yields false or a stale
 * answer.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(ushort) })]
	[GlyphSupportsSocket(new Type[] { typeof(bool) })]
	[GlyphNode(
		"Video/VideoPlayer/IsAudioTrackEnabled", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "IsAudioTrackEnabled (trackIndex)")]
	public class GlyphVideoPlayerIsAudioTrackEnabled : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		// This socket is marked required and given priority; when it is inactive, Execute throws
		// and the track index socket is never consulted.
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public ushort local_trackIndex;
 		[GlyphDataSocket(typeof(ushort), true, "trackIndex", "local_trackIndex", false, true, false)]
		public GlyphDataSocket trackIndexSocket;
		
		// -------------- FUNCTION OUTPUTS - STORED DATA ------------ // 
 		 public bool retValue; 
		
		[GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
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
		// This read is skipped when the socket is unconnected. For example, if an earlier run used
		// index 2, a later unconnected run queries track 2 again.
		local_trackIndex = trackIndexSocket.GetData<ushort>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		retValue = _refTarget.IsAudioTrackEnabled(local_trackIndex);
			
			
			
			 return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return @"Bool VideoPlayer.IsAudioTrackEnabled(UInt16 trackIndex)

Returns whether decoding for the specified audio track is enabled. See Video.VideoPlayer.EnableAudioTrack for distinction with mute.

trackIndexIndex of the audio track being queried.
True if decoding for the specified audio track is enabled.
";
		}
	}

}
