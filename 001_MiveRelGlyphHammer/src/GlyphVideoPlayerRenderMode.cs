/*
 * Sets VideoPlayer.renderMode from a graph node. Execute throws GlyphInvalidDataException when the
 * player socket is inactive. Otherwise it takes a VideoRenderMode from its socket if one is
 * connected and assigns it to the player before returning the base GlyphOp Execute result.
 */
using UnityEngine;
using UnityEngine.Video;
using System;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(new Type[] { typeof(VideoPlayer),
 typeof(VideoRenderMode) })]
	[GlyphNode(
		"Video/VideoPlayer/RenderMode", 
		100, 100, 0, 8, 0, 20, 0,
		false, false, false, true, null,
		functionSignature = "RenderMode_Set")]
	public class GlyphVideoPlayerRenderMode : GlyphOp
	{
		public VideoPlayer _refTarget;
		
		
		[GlyphDataSocket(typeof(VideoPlayer), true, "VideoPlayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; 
		
		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		public VideoRenderMode local_renderMode;
 		// The socket is typed VideoRenderMode, matching the second type in the supported plug
 		// list.
 		[GlyphDataSocket(typeof(VideoRenderMode), true, "renderMode", "local_renderMode", false, true, false)]
		public GlyphDataSocket renderModeSocket;
		
		
		// -------------- FUNCTION INPUTS AND OUTPUTS GET IN EXECUTE ()  ------------ // 

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{ 		

			// REF AND SOCKETS CONFIGURATION 
	 		if (_refTargetSocket.isItemActive)
				_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			else
				throw new GlyphInvalidDataException(_refTargetSocket); 
	 
			

		// -------------- FUNCTION INPUTS AS SOCKETS ------------ //
		if (renderModeSocket.isItemActive) {
		// An unconnected mode socket leaves local_renderMode as it was, so
		// default(VideoRenderMode) applies when the field was never set.
		local_renderMode = renderModeSocket.GetData<VideoRenderMode>();
		}
 	
		// -------------- FUNCTION EXECUTION------------ // 
		_refTarget.renderMode = local_renderMode;
 
			
			
			
			 return base.Execute(addl);
		}
		public override string GetTooltip()
		{
			return @"renderMode

Where the video content will be drawn.

";
		}
	}

}
