/*
 * Sets the sprite an Image renders when the node executes, then continues through the base
 * Execute. The Image input is required and throws when inactive. The sprite input is optional and
 * cached in local_sprite, which is written to the Image on each successful run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ), typeof( Sprite ) )]
	[GlyphNode( "UI/Image/Sprite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sprite_Set" )]
	public class GlyphImageSprite : GlyphOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;
		

		[GlyphDataSocket(typeof(Sprite), true, "sprite", null, false, true, false)]
		public GlyphDataSocket spriteSocket;
		public Sprite local_sprite;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			

			// An inactive sprite socket does not reset local_sprite, so the sprite from the
			// previous run, or whatever the field held, is assigned again.
			if( spriteSocket.isItemActive )
			{
				local_sprite = spriteSocket.GetData<Sprite>();
			}

			_refTarget.sprite = local_sprite;

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return (  "sprite\r\n\r\nThe sprite that is used to render this image." + "\r\n\r\n"  );
		}
	}
}
