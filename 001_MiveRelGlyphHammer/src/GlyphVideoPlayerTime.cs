/*
 * Sets a VideoPlayer's playback time, in seconds, when executed. An inactive VideoPlayer socket
 * throws. A connected time socket overwrites local_time, the field tied to it by dataVariable, and
 * the resulting value is written to the player. Execution then continues through the base plugs.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ), typeof( double ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Set" )]
	public class GlyphVideoPlayerTime : GlyphOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		/// <summary>
		/// Keeps its last value between executions, so a run with the socket disconnected reuses
		/// the previous time.
		/// </summary>
		public double local_time;
		[GlyphDataSocketAttribute( typeof( double ), true, dataName = "time", dataVariable = "local_time" )]
		public GlyphDataSocket timeSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			if ( timeSocket.isItemActive )
			{
				local_time = timeSocket.GetData< double >();
			}
			
			_refTarget.time = local_time;
			
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{
			return "time\r\n\r\nThe VideoPlayer current time in seconds.\r\n\r\n";
		}
		
	}
}
