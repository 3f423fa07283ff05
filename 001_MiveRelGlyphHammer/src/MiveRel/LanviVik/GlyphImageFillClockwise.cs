/*
 * Sets Image.fillClockwise from a graph. Execute throws GlyphInvalidDataException for an inactive
 * Image socket and overwrites local_fillClockwise only when the bool socket is active. It then
 * writes the field to the image and returns base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image), typeof(bool))]
	[GlyphNode("UI/Image/FillClockwise", functionSignature = "FillClockwise_Set")]
	public class GlyphImageFillClockwise : GlyphOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		public bool local_fillClockwise;
		
		[GlyphDataSocket (typeof(bool), label: "fillClockwise", dataFieldName: "local_fillClockwise", hasPriority: false)]
		public GlyphDataSocket fillClockwiseSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			// With no active bool input this branch is skipped. The image then receives whatever
			// local_fillClockwise already holds, for instance false left from a previous run.
			if (fillClockwiseSocket.isItemActive) {
				local_fillClockwise = fillClockwiseSocket.GetData<bool>();
			}
			
			_refTarget.fillClockwise = local_fillClockwise;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "fillClockwise\r\n\r\nWhether the Image should be filled clockwise (true) or counter-clockwise (false).\r\n\r\n";
		}

	}
}
