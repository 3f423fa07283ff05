/*
 * Sets an Image's overrideSprite during execution, then continues through the base Execute. The
 * Image input is required. The sprite input is optional and cached in local_overrideSprite, which
 * is written to the Image whether or not the socket supplied a new value on this run.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ), typeof( Sprite ) )]
	[GlyphNode( "UI/Image/OverrideSprite", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OverrideSprite_Set" )]
	public class GlyphImageOverrideSprite : GlyphOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;
		

		[GlyphDataSocket(typeof(Sprite), true, "overrideSprite", null, false, true, false)]
		public GlyphDataSocket overrideSpriteSocket;
		public Sprite local_overrideSprite;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			

			// An inactive sprite socket leaves the cached sprite in place, so with nothing
			// connected the last sprite is assigned again rather than the override being cleared.
			if( overrideSpriteSocket.isItemActive )
			{
				local_overrideSprite = overrideSpriteSocket.GetData<Sprite>();
			}

			_refTarget.overrideSprite = local_overrideSprite;

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return (  "overrideSprite\r\n\r\nSet an override sprite to be used for rendering." + "\r\n\r\n"  );
		}
	}
}
