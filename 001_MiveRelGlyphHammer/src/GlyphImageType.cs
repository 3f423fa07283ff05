/*
 * Sets how an Image is displayed by writing an Image.Type value when the node executes, then
 * continues through the base Execute. The Image input is required, and the type input is optional.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ), typeof( Image.Type ) )]
	[GlyphNode( "UI/Image/Type", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Type_Set" )]
	public class GlyphImageType : GlyphOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;
		

		[GlyphDataSocket(typeof(Image.Type), true, "type", "local_type", false, true, false)]
		public GlyphDataSocket typeSocket;
		public Image.Type local_type;

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			

			// Because Image.Type is an enum, an inactive socket leaves local_type at its last
			// value. On a field never assigned, that is the enum's default.
			if( typeSocket.isItemActive )
			{
				local_type = typeSocket.GetData<Image.Type>();
			}

			_refTarget.type = local_type;

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return (  "type\r\n\r\nHow to display the image." + "\r\n\r\n"  );
		}
	}
}
