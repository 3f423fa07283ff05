/*
 * Sets the URL a VideoPlayer reads from when executed. The VideoPlayer socket must be active, or
 * Execute throws. If the url socket is connected, its string replaces local_url. Either way,
 * local_url is then assigned to the player, so an unconnected socket applies the inline value or
 * the last one read.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ), typeof( string ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/Url", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Url_Set" )]
	public class GlyphVideoPlayerUrl : GlyphOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public string local_url;
		[GlyphDataSocketAttribute( typeof( string ), true, dataName = "url", dataVariable = "local_url" )]
		public GlyphDataSocket urlSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			if ( urlSocket.isItemActive )
			{
				local_url = urlSocket.GetData< string >();
			}
			
			_refTarget.url = local_url;
			
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{
			return "url\r\n\r\nThe file or HTTP URL that the VideoPlayer will read content from.\r\n\r\n";
		}
		
	}
}
