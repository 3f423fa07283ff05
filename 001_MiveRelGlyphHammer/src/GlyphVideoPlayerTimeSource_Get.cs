/*
 * Exposes a VideoPlayer's timeSource on its plug. Each read calls timeSource_GetData, the method
 * named in the plug attribute. It throws if the VideoPlayer socket is inactive; otherwise it keeps
 * the player in _refTarget and returns the current timeSource as an object. The value therefore
 * reflects the player at the moment it is read.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ) )]
	[GlyphSupportsSocket( typeof( VideoTimeSource ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/TimeSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeSource_Get" )]
	public class GlyphVideoPlayerTimeSource_Get : GlyphNoOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		
		[GlyphDataPlugAttribute( typeof( VideoTimeSource ), "timeSource_GetData", dataName = "timeSource" )]
		public GlyphDataPlug timeSourcePlug;
		public object timeSource_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			
			return _refTarget.timeSource;
		}
		
		public override string GetTooltip()
		{
			return "timeSource\r\n\r\n[NOT YET IMPLEMENTED] The source used used by the VideoPlayer to derive its current time.\r\n\r\n";
		}
		
	}
}
