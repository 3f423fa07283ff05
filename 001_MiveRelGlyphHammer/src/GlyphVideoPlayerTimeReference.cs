/*
 * Sets which clock a VideoPlayer follows, through its timeReference property, when executed. The
 * VideoPlayer socket is required and throws if inactive. When the timeReference socket is
 * connected, its value overwrites local_timeReference; otherwise the field's stored value is used.
 * Because the field keeps what was last read, a later run with the socket disconnected reapplies
 * that value.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ), typeof( VideoTimeReference ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/TimeReference", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeReference_Set" )]
	public class GlyphVideoPlayerTimeReference : GlyphOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public VideoTimeReference local_timeReference;
		[GlyphDataSocketAttribute( typeof( VideoTimeReference ), true, dataName = "timeReference", dataVariable = "local_timeReference" )]
		public GlyphDataSocket timeReferenceSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			if ( timeReferenceSocket.isItemActive )
			{
				local_timeReference = timeReferenceSocket.GetData< VideoTimeReference >();
			}
			
			_refTarget.timeReference = local_timeReference;
			
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{
			return "timeReference\r\n\r\nThe clock that the Video.VideoPlayer observes to detect and correct drift.\r\n\r\n";
		}
		
	}
}
