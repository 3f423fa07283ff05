/*
 * Reports a VideoPlayer's current time, in seconds, on the "time" plug. time_GetData, the method
 * the plug attribute names, throws if the VideoPlayer socket is inactive. Otherwise it fetches the
 * player, keeps it in _refTarget and returns time as a boxed double.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ) )]
	[GlyphSupportsSocket( typeof( double ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/Time", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Time_Get" )]
	public class GlyphVideoPlayerTime_Get : GlyphNoOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		
		[GlyphDataPlugAttribute( typeof( double ), "time_GetData", dataName = "time" )]
		public GlyphDataPlug timePlug;
		public object time_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			
			return _refTarget.time;
		}
		
		public override string GetTooltip()
		{
			return "time\r\n\r\nThe VideoPlayer current time in seconds.\r\n\r\n";
		}
		
	}
}
