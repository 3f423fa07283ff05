/*
 * Exposes an Image's overrideSprite as a Sprite data plug on a node with no execution work. Each
 * read pulls the Image from the target socket and returns the property's current value.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( Sprite ) )]
	[GlyphNode( "UI/Image/OverrideSprite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverrideSprite_Get" )]
	public class GlyphImageOverrideSprite_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( Sprite ), "overrideSprite_GetData", true, "overrideSprite", false, false )]
		public GlyphDataPlug overrideSpritePlug;
		/// <summary>
		/// Pairs with the overrideSprite setter node, which shares this menu path. Because nothing
		/// is cached here, a value set there shows up on the next read.
		/// </summary>
		public object overrideSprite_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.overrideSprite;
		}

		public override string GetTooltip()
		{
			return (  "overrideSprite\r\n\r\nSet an override sprite to be used for rendering." + "\r\n\r\n"  );
		}
	}
}
