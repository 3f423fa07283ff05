/*
 * Exposes an Image's hasBorder flag as a bool data plug on a node with no execution work. Each
 * request to the plug fetches the Image from the target socket and reads the flag as it is at that
 * moment.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( bool ) )]
	[GlyphNode( "UI/Image/HasBorder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "HasBorder_Get" )]
	public class GlyphImageHasBorder_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( bool ), "hasBorder_GetData", true, "hasBorder", false, false )]
		public GlyphDataPlug hasBorderPlug;
		/// <summary>
		/// Throws before touching the Image when the target socket has no active item, so a bool is
		/// only produced from a supplied Image.
		/// </summary>
		public object hasBorder_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.hasBorder;
		}

		public override string GetTooltip()
		{
			return (  "hasBorder\r\n\r\nTrue if the sprite used has borders." + "\r\n\r\n"  );
		}
	}
}
