/*
 * Reports a VideoPlayer's url on the "url" plug. url_GetData, named by the plug attribute, runs on
 * every read. It throws if the VideoPlayer socket is inactive; otherwise it fetches the player,
 * stores it in _refTarget and returns its current url without storing it.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ) )]
	[GlyphSupportsSocket( typeof( string ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/Url", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Url_Get" )]
	public class GlyphVideoPlayerUrl_Get : GlyphNoOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		
		[GlyphDataPlugAttribute( typeof( string ), "url_GetData", dataName = "url" )]
		public GlyphDataPlug urlPlug;
		public object url_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			
			return _refTarget.url;
		}
		
		public override string GetTooltip()
		{
			return "url\r\n\r\nThe file or HTTP URL that the VideoPlayer will read content from.\r\n\r\n";
		}
		
	}
}
