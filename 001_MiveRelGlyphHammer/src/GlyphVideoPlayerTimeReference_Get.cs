/*
 * Reports a VideoPlayer's timeReference on its plug. timeReference_GetData, the method the plug
 * attribute names, runs for each read. An inactive VideoPlayer socket throws
 * GlyphInvalidDataException; otherwise the player is fetched and stored in _refTarget, and its
 * current timeReference is returned boxed as an object.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ) )]
	[GlyphSupportsSocket( typeof( VideoTimeReference ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/TimeReference", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TimeReference_Get" )]
	public class GlyphVideoPlayerTimeReference_Get : GlyphNoOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		
		[GlyphDataPlugAttribute( typeof( VideoTimeReference ), "timeReference_GetData", dataName = "timeReference" )]
		public GlyphDataPlug timeReferencePlug;
		public object timeReference_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			
			return _refTarget.timeReference;
		}
		
		public override string GetTooltip()
		{
			return "timeReference\r\n\r\nThe clock that the Video.VideoPlayer observes to detect and correct drift.\r\n\r\n";
		}
		
	}
}
