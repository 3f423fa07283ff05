/*
 * Reads a VideoPlayer's waitForFirstFrame flag and outputs it on its plug. Each read calls
 * waitForFirstFrame_GetData, the method named in the plug attribute, which throws
 * GlyphInvalidDataException if the VideoPlayer socket is inactive. Otherwise it fetches the
 * player, records it in _refTarget and returns the flag boxed as an object, so downstream nodes
 * see its current state.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ) )]
	[GlyphSupportsSocket( typeof( bool ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/WaitForFirstFrame", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "WaitForFirstFrame_Get" )]
	public class GlyphVideoPlayerWaitForFirstFrame_Get : GlyphNoOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		
		[GlyphDataPlugAttribute( typeof( bool ), "waitForFirstFrame_GetData", dataName = "waitForFirstFrame" )]
		public GlyphDataPlug waitForFirstFramePlug;
		public object waitForFirstFrame_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			
			return _refTarget.waitForFirstFrame;
		}
		
		public override string GetTooltip()
		{
			return "waitForFirstFrame\r\n\r\nDetermines whether the VideoPlayer will wait for the first frame to be loaded into the texture before starting playback when Video.VideoPlayer.playOnAwake is on.\r\n\r\n";
		}
		
	}
}
