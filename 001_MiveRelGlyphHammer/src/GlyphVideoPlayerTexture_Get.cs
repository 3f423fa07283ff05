/*
 * Reads a VideoPlayer's texture and hands it out on the "texture" plug. texture_GetData, the
 * method the plug names, runs on each read. It throws if the VideoPlayer socket is inactive;
 * otherwise it fetches the player, keeps it in _refTarget and returns its current texture. The
 * texture itself is not stored between reads.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Video;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( VideoPlayer ) )]
	[GlyphSupportsSocket( typeof( Texture ) )]
	[GlyphNodeAttribute( "Video/VideoPlayer/Texture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Texture_Get" )]
	public class GlyphVideoPlayerTexture_Get : GlyphNoOp
	{
		public VideoPlayer _refTarget;
		[GlyphDataSocketAttribute( typeof( VideoPlayer ), true, dataName = "VideoPlayer", hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		
		[GlyphDataPlugAttribute( typeof( Texture ), "texture_GetData", dataName = "texture" )]
		public GlyphDataPlug texturePlug;
		public object texture_GetData()
		{
			if( !_refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket );
			}
			_refTarget = _refTargetSocket.GetData<VideoPlayer>();
			
			
			return _refTarget.texture;
		}
		
		public override string GetTooltip()
		{
			return "texture\r\n\r\nInternal texture in which video content is placed.\r\n\r\n";
		}
		
	}
}
