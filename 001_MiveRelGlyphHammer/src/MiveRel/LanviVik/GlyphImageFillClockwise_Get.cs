/*
 * Reads Image.fillClockwise as a bool output through fillClockwise_GetData. Every read requires an
 * active Image socket, reloads the Image and returns its current direction flag boxed as an
 * object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("UI/Image/FillClockwise", functionSignature = "FillClockwise_Get")]
	public class GlyphImageFillClockwise_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlug (typeof(bool), "fillClockwise_GetData", label: "fillClockwise")]
		public GlyphDataPlug fillClockwisePlug;

		public System.Object fillClockwise_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			// _refTarget is replaced on each read, so consecutive reads can come from different
			// Images if the connection changes between them.
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			return _refTarget.fillClockwise ;
		}
		
		public override string GetTooltip()
		{
			return "fillClockwise\r\n\r\nWhether the Image should be filled clockwise (true) or counter-clockwise (false).\r\n\r\n";
		}

	}
}
