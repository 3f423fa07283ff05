/*
 * Assigns a RenderTexture to a VideoPlayer's targetTexture when executed. The VideoPlayer socket
 * must be active, or Execute throws. The texture comes from its socket when that is connected, and
 * otherwise from local_targetTexture, which keeps the last value read. The player is stored in
 * _refTarget before the property is set, and execution then continues through the base plugs.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ), typeof( RenderTexture ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/TargetTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "TargetTexture_Set" )]
	public class GlyphVideoPlayerTargetTexture : GlyphOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		public RenderTexture local_targetTexture;
		[GlyphDataSocketAttribute( typeof( RenderTexture ), true, dataName = "targetTexture" )]
		public GlyphDataSocket targetTextureSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl = null )
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			if ( targetTextureSocket.isItemActive )
			{
				local_targetTexture = targetTextureSocket.GetData< RenderTexture >();
			}
			
			_refTarget.targetTexture = local_targetTexture;
			
			return base.Execute( addl );
		}
		
		public override string GetTooltip()
		{
			return "targetTexture\r\n\r\nRenderTexture to draw to when Video.VideoPlayer.renderMode is set to Video.VideoTarget.RenderTexture.\r\n\r\n";
		}
		
	}
}
