/*
 * Sets a VideoPlayer's timeSource when executed. It needs an active VideoPlayer socket and throws
 * otherwise. The timeSource socket is optional: when it is connected, its value replaces
 * local_timeSource, the field named by the socket's dataVariable. The field's value is then
 * assigned to the player on each run, and control passes on through the base execution plugs.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ), typeof( VideoTimeSource ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/TimeSource", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeSource_Set" )]
	public class GlyphVideoPlayerTimeSource : GlyphOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public VideoTimeSource local_timeSource;
		[GlyphDataSocketAttribute( typeof( VideoTimeSource ), true, dataName = "timeSource", dataVariable = "local_timeSource" )]
		public GlyphDataSocket timeSourceSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			if ( timeSourceSocket.isItemActive )
			{
				local_timeSource = timeSourceSocket.GetData< VideoTimeSource >();
			}
			
			_refTarget.timeSource = local_timeSource;
			
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{
			return "timeSource\r\n\r\n[NOT YET IMPLEMENTED] The source used used by the VideoPlayer to derive its current time.\r\n\r\n";
		}
		
	}
}
