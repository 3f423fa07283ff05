/*
 * Sets Image.fillMethod from a graph. Execute checks the Image socket and replaces
 * local_fillMethod with the socket value only when the FillMethod socket is active. It then
 * assigns the field to the image and returns the base Execute result.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image), typeof(Image.FillMethod))]
	[GlyphNode("UI/Image/FillMethod", functionSignature = "FillMethod_Set")]
	public class GlyphImageFillMethod : GlyphOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public Image.FillMethod local_fillMethod;
		
		[GlyphDataSocket (typeof(Image.FillMethod), label: "fillMethod", dataFieldName: "local_fillMethod", hasPriority: false)]
		public GlyphDataSocket fillMethodSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			if (fillMethodSocket.isItemActive) {
				local_fillMethod = fillMethodSocket.GetData<Image.FillMethod>();
			}
			
			// This assignment happens on every run, even with no FillMethod input, so a stored
			// value such as Radial360 is reapplied each time.
			_refTarget.fillMethod = local_fillMethod;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "fillMethod\r\n\r\nWhat type of fill method to use.\r\n\r\n";
		}

	}
}
