/*
 * Sets Image.fillCenter from a graph, and the Image socket must be active. The bool is read from
 * fillCenterSocket when that socket is active and otherwise taken from local_fillCenter. The
 * result is written to the image before base.Execute continues the flow.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image), typeof(bool))]
	[GlyphNode("UI/Image/FillCenter", functionSignature = "FillCenter_Set")]
	public class GlyphImageFillCenter : GlyphOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// This keeps the last applied value: true read on one run is applied again on a later run
		/// without bool input.
		/// </summary>
		public bool local_fillCenter;
		
		[GlyphDataSocket (typeof(bool), label: "fillCenter", dataFieldName: "local_fillCenter", hasPriority: false)]
		public GlyphDataSocket fillCenterSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			if (fillCenterSocket.isItemActive) {
				local_fillCenter = fillCenterSocket.GetData<bool>();
			}
			
			_refTarget.fillCenter = local_fillCenter;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "fillCenter\r\n\r\nWhether or not to render the center of a Tiled or Sliced image.\r\n\r\n";
		}

	}
}
