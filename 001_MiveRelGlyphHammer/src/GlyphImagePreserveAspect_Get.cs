/*
 * Exposes an Image's preserveAspect flag as a bool data plug on a node that does nothing when
 * executed. It shares its menu path with the setter node and reads the Image from the target
 * socket on each query.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( bool ) )]
	[GlyphNode( "UI/Image/PreserveAspect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreserveAspect_Get" )]
	public class GlyphImagePreserveAspect_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( bool ), "preserveAspect_GetData", true, "preserveAspect", false, false )]
		public GlyphDataPlug preserveAspectPlug;
		/// <summary>
		/// Returns the flag as it is at call time, so a value written by the setter node is visible
		/// on the next read.
		/// </summary>
		public object preserveAspect_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.preserveAspect;
		}

		public override string GetTooltip()
		{
			return (  "preserveAspect\r\n\r\nWhether this image should preserve its Sprite aspect ratio." + "\r\n\r\n"  );
		}
	}
}
