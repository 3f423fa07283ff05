/*
 * Exposes an Image's minWidth as a float data plug on a node with no execution work. The Image
 * comes from the target socket and is read again on every query of the plug.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( float ) )]
	[GlyphNode( "UI/Image/MinWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinWidth_Get" )]
	public class GlyphImageMinWidth_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( float ), "minWidth_GetData", true, "minWidth", false, false )]
		public GlyphDataPlug minWidthPlug;
		/// <summary>
		/// The _refTarget field is overwritten on each call, so whatever it held before has no
		/// effect on the returned width.
		/// </summary>
		public object minWidth_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.minWidth;
		}

		public override string GetTooltip()
		{
			return (  "minWidth\r\n\r\nSee ILayoutElement.minWidth." + "\r\n\r\n"  );
		}
	}
}
