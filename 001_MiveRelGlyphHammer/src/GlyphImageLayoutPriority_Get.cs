/*
 * Exposes an Image's layoutPriority as an int data plug on a node that does nothing when executed.
 * The Image is taken from the target socket on every read of the plug.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( int ) )]
	[GlyphNode( "UI/Image/LayoutPriority", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayoutPriority_Get" )]
	public class GlyphImageLayoutPriority_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( int ), "layoutPriority_GetData", true, "layoutPriority", false, false )]
		public GlyphDataPlug layoutPriorityPlug;
		/// <summary>
		/// Each call overwrites _refTarget with the socket's current Image, then returns the
		/// priority boxed as object; no value is kept between calls.
		/// </summary>
		public object layoutPriority_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.layoutPriority;
		}

		public override string GetTooltip()
		{
			return (  "layoutPriority\r\n\r\nSee ILayoutElement.layoutPriority." + "\r\n\r\n"  );
		}
	}
}
