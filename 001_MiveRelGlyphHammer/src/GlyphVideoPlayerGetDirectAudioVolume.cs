/*
 * Exposes VideoPlayer.GetDirectAudioVolume as a graph node. Execute pulls the player and an
 * optional track index from input sockets, calls the method and stores the float in retValue, and
 * ResultGetData hands that stored value to the result plug. The value changes only when Execute
 * runs, so a reader gets the volume from the last run, or 0 before the first.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	/// <summary>
	/// The plug list carries the two input types and the socket list carries the float output,
	/// mirroring the sockets and plug declared below.
	/// </summary>
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(ushort) })]
	[GlyphSupportsSocket(new Type[] { typeof(float) })]
	[GlyphNode(
		"Video/VideoPlayer/GetDirectAudioVolume", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "GetDirectAudioVolume (trackIndex)")]
	public class GlyphVideoPlayerGetDirectAudioVolume : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public ushort local_trackIndex;
 		[GlyphDataSocket(typeof(ushort), true, "trackIndex", "local_trackIndex", false, true, false)]
		public GlyphDataSocket trackIndexSocket;
		
		// -------------- FUNCTION OUTPUTS - STORED DATA ------------ // 
 		 public float retValue; 
		
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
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
		// With no active connection the field keeps its held value, 0 by default, so track 0 is
		// queried.
		local_trackIndex = trackIndexSocket.GetData<ushort>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		retValue = _refTarget.GetDirectAudioVolume(local_trackIndex);
			
			
			
			 return base.Execute(addl);
		}
		public object ResultGetData()
		{
			return retValue;
		}
		public override string GetTooltip()
		{
			return @"Float VideoPlayer.GetDirectAudioVolume(UInt16 trackIndex)

Return the direct-output volume for specified track.

trackIndexTrack index for which the volume is queried.
Volume, between 0 and 1.
";
		}
	}

}
