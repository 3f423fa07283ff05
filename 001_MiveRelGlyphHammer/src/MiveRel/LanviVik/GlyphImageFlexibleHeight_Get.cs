/*
 * Reads Image.flexibleHeight as a float output, and the node only reads. flexibleHeight_GetData
 * validates the Image socket, reloads _refTarget and returns the value the Image currently
 * reports.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("UI/Image/FlexibleHeight", functionSignature = "FlexibleHeight_Get")]
	public class GlyphImageFlexibleHeight_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlug (typeof(float), "flexibleHeight_GetData", label: "flexibleHeight")]
		public GlyphDataPlug flexibleHeightPlug;

		public System.Object flexibleHeight_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			// The value is read from the Image at call time and boxed to System.Object, so each
			// pull reflects the Image's current layout value.
			return _refTarget.flexibleHeight ;
		}
		
		public override string GetTooltip()
		{
			return "flexibleHeight\r\n\r\nSee ILayoutElement.flexibleHeight.\r\n\r\n";
		}

	}
}
