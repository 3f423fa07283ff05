/*
 * Calls SetNativeSize on an Image when executed, then continues through the base Execute. The node
 * takes only the Image input and produces no data.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphNode( "UI/Image/SetNativeSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SetNativeSize ()" )]
	public class GlyphImageSetNativeSize : GlyphOp
	{
		[GlyphDataSocket(typeof(Image), true, "Image", null, false, true, false, hasPriority=true)]
		public GlyphDataSocket _refTargetSocket;
		public Image _refTarget;
		
		

		public override GlyphExecutionPlug[] Execute( object addl = null )
		{

			if( ! _refTargetSocket.isItemActive )
			{
				throw new GlyphInvalidDataException( _refTargetSocket ); // And this will exit the loop entirely.
			}
			
			_refTarget = _refTargetSocket.GetData<Image>();
			

			


			// Resizes based on the Image's current sprite, so a sprite setter node must run before
			// this one for the new sprite's size to take effect.
			_refTarget.SetNativeSize();

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return (  "Void Image.SetNativeSize()\r\n" + "\r\nAdjusts the image size to make it pixel-perfect." + "\r\n\r\n"  );
		}
	}
}
