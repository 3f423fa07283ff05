/*
 * Invokes an Image's OnAfterDeserialize serialization callback as an executable node, then passes
 * control on through the base Execute. It takes only the Image input and has no data output.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug( typeof( Image ) )]
	[GlyphNode( "UI/Image/OnAfterDeserialize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnAfterDeserialize ()" )]
	public class GlyphImageOnAfterDeserialize : GlyphOp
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
			

			


			// Runs only after the Image socket check passes. An inactive socket throws before the
			// callback, so the base Execute is not reached either.
			_refTarget.OnAfterDeserialize();

			return base.Execute( addl );
		}
		public override string GetTooltip()
		{
			return (  "Void Image.OnAfterDeserialize()\r\n" + "\r\nSerialization Callback." + "\r\n\r\n"  );
		}
	}
}
