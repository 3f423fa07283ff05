/*
 * Exposes an Image's minHeight as a float data plug. The node itself does no execution work, and
 * the value is read from the socket's Image each time the plug is queried.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( float ) )]
	[GlyphNode( "UI/Image/MinHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "MinHeight_Get" )]
	public class GlyphImageMinHeight_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( float ), "minHeight_GetData", true, "minHeight", false, false )]
		public GlyphDataPlug minHeightPlug;
		/// <summary>
		/// Requires an active target socket and throws otherwise instead of returning a default, so
		/// an earlier Image's height is never reported.
		/// </summary>
		public object minHeight_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.minHeight;
		}

		public override string GetTooltip()
		{
			return (  "minHeight\r\n\r\nSee ILayoutElement.minHeight." + "\r\n\r\n"  );
		}
	}
}
