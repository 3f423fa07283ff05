/*
 * Outputs Image.fillCenter as a bool. fillCenter_GetData, named by the plug attribute, validates
 * the Image socket on every call, stores the Image in _refTarget and returns the live flag.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(bool))]
	[GlyphNode("UI/Image/FillCenter", functionSignature = "FillCenter_Get")]
	public class GlyphImageFillCenter_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlug (typeof(bool), "fillCenter_GetData", label: "fillCenter")]
		public GlyphDataPlug fillCenterPlug;

		public System.Object fillCenter_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			// The bool is boxed to System.Object. Callers receive the value at read time, not a
			// snapshot from an earlier execution.
			return _refTarget.fillCenter ;
		}
		
		public override string GetTooltip()
		{
			return "fillCenter\r\n\r\nWhether or not to render the center of a Tiled or Sliced image.\r\n\r\n";
		}

	}
}
