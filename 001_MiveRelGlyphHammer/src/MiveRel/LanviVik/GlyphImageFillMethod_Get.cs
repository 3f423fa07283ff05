/*
 * Outputs Image.fillMethod as an Image.FillMethod value. fillMethod_GetData checks that the Image
 * socket is active and throws GlyphInvalidDataException if not. It then reloads the Image and
 * returns its current method boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(Image.FillMethod))]
	[GlyphNode("UI/Image/FillMethod", functionSignature = "FillMethod_Get")]
	public class GlyphImageFillMethod_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		

		/// <summary>
		/// The getter name in this attribute is plain text and must match fillMethod_GetData.
		/// </summary>
		[GlyphDataPlug (typeof(Image.FillMethod), "fillMethod_GetData", label: "fillMethod")]
		public GlyphDataPlug fillMethodPlug;

		public System.Object fillMethod_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			return _refTarget.fillMethod ;
		}
		
		public override string GetTooltip()
		{
			return "fillMethod\r\n\r\nWhat type of fill method to use.\r\n\r\n";
		}

	}
}
