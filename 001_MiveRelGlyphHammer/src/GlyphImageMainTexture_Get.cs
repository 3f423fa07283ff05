/*
 * Exposes the texture an Image renders with as a Texture data plug. The node has no execution work
 * and reads the Image from its target socket whenever the plug asks for data.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( Texture ) )]
	[GlyphNode( "UI/Image/MainTexture", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MainTexture_Get" )]
	public class GlyphImageMainTexture_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( Texture ), "mainTexture_GetData", true, "mainTexture", false, false )]
		public GlyphDataPlug mainTexturePlug;
		/// <summary>
		/// Returns the reference that Image.mainTexture gives back, unchanged and uncached, so a
		/// later call can see a different texture.
		/// </summary>
		public object mainTexture_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.mainTexture;
		}

		public override string GetTooltip()
		{
			return (  "mainTexture\r\n\r\nThe image's texture. (ReadOnly)." + "\r\n\r\n"  );
		}
	}
}
