/*
 * Exposes an Image's flexibleWidth as a float data plug on a node that does no work when executed.
 * The value is read each time the plug's data method is called, after the Image is pulled from the
 * target socket.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( float ) )]
	[GlyphNode( "UI/Image/FlexibleWidth", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "FlexibleWidth_Get" )]
	public class GlyphImageFlexibleWidth_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( float ), "flexibleWidth_GetData", true, "flexibleWidth", false, false )]
		public GlyphDataPlug flexibleWidthPlug;
		/// <summary>
		/// Reads the Image fresh on every call, so the plug reflects its current layout value. The
		/// float is returned boxed as object, and nothing is cached between reads.
		/// </summary>
		public object flexibleWidth_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.flexibleWidth;
		}

		public override string GetTooltip()
		{
			return (  "flexibleWidth\r\n\r\nSee ILayoutElement.flexibleWidth." + "\r\n\r\n"  );
		}
	}
}
