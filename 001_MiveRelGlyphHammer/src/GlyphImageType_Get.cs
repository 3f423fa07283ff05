/*
 * Exposes an Image's display type as an Image.Type data plug on a node that does nothing when
 * executed. The Image is taken from the target socket on each read.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphSupportsSocket( typeof( Image.Type ) )]
	[GlyphNode( "UI/Image/Type", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Type_Get" )]
	public class GlyphImageType_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;

		[GlyphDataPlug( typeof( Image.Type ), "type_GetData", true, "type", false, false )]
		public GlyphDataPlug typePlug;
		/// <summary>
		/// Returns the enum boxed as object, read from the Image at call time, so the value
		/// reflects any earlier type setter node.
		/// </summary>
		public object type_GetData()
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			
			return _refTarget.type;
		}

		public override string GetTooltip()
		{
			return (  "type\r\n\r\nHow to display the image." + "\r\n\r\n"  );
		}
	}
}
