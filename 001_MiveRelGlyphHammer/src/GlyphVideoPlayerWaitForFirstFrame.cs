/*
 * Sets a VideoPlayer's waitForFirstFrame flag when executed. An inactive VideoPlayer socket throws
 * GlyphInvalidDataException before anything is set. When the waitForFirstFrame socket is
 * connected, it supplies the flag and also overwrites local_waitForFirstFrame. When it is
 * disconnected, the field's stored value is used, so a field never set or read writes false.
 * Control then continues through the base execution plugs.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ), typeof( bool ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/WaitForFirstFrame", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WaitForFirstFrame_Set" )]
	public class GlyphVideoPlayerWaitForFirstFrame : GlyphOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public bool local_waitForFirstFrame;
		[GlyphDataSocketAttribute( typeof( bool ), true, dataName = "waitForFirstFrame", dataVariable = "local_waitForFirstFrame" )]
		public GlyphDataSocket waitForFirstFrameSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			if ( waitForFirstFrameSocket.isItemActive )
			{
				local_waitForFirstFrame = waitForFirstFrameSocket.GetData< bool >();
			}
			
			_refTarget.waitForFirstFrame = local_waitForFirstFrame;
			
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{
			return "waitForFirstFrame\r\n\r\nDetermines whether the VideoPlayer will wait for the first frame to be loaded into the texture before starting playback when Video.VideoPlayer.playOnAwake is on.\r\n\r\n";
		}
		
	}
}
