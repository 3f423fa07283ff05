/*
 * Exposes an Image's preferredHeight as a float data plug. The node does nothing when executed;
 * the Image is fetched from its target socket and read each time the plug's data method runs.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( float ) )]
	[GlyphNode( "UI/Image/PreferredHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreferredHeight_Get" )]
	public class GlyphImagePreferredHeight_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( float ), "preferredHeight_GetData", true, "preferredHeight", false, false )]
		public GlyphDataPlug preferredHeightPlug;
		/// <summary>
		/// Throws GlyphInvalidDataException when no Image is active on the socket. Otherwise it
		/// boxes the float preferredHeight into the returned object.
		/// </summary>
		public object preferredHeight_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.preferredHeight;
		}

		public override string GetTooltip()
		{
			return (  "preferredHeight\r\n\r\nSee ILayoutElement.preferredHeight." + "\r\n\r\n"  );
		}
	}
}
