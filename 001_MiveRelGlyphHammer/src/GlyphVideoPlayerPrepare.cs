/*
 * Triggers VideoPlayer.Prepare from the graph. Execute reads the player from its required socket,
 * throwing GlyphInvalidDataException if none is active. It calls Prepare and then returns the base
 * GlyphOp Execute result, so the flow continues as soon as Prepare returns.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer) })]
	[GlyphNode(
		"Video/VideoPlayer/Prepare", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "Prepare ()")]
	public class GlyphVideoPlayerPrepare : GlyphOp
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
		_refTarget.Prepare();
 
			
			
			
			 // Readiness can be checked afterwards through the isPrepared getter node, which reads
			 // the player's state directly.
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"Void VideoPlayer.Prepare()

Initiates playback engine prepration.

";
		}
	}

}
