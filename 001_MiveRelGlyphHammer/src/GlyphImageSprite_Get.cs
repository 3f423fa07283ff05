/*
 * Exposes the sprite an Image renders as a Sprite data plug. The node has no execution work and
 * fetches the Image from the target socket every time the plug is read.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( Sprite ) )]
	[GlyphNode( "UI/Image/Sprite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sprite_Get" )]
	public class GlyphImageSprite_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( Sprite ), "sprite_GetData", true, "sprite", false, false )]
		public GlyphDataPlug spritePlug;
		/// <summary>
		/// Returns the Image's current sprite reference with no caching, so it reflects any earlier
		/// sprite setter node.
		/// </summary>
		public object sprite_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.sprite;
		}

		public override string GetTooltip()
		{
			return (  "sprite\r\n\r\nThe sprite that is used to render this image." + "\r\n\r\n"  );
		}
	}
}
