/*
 * Sets Image.fillAmount from a graph. Execute requires an active Image socket and takes a new
 * float from fillAmountSocket only when that socket is active. It writes local_fillAmount to the
 * image before continuing with base.Execute.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image), typeof(float))]
	[GlyphNode("UI/Image/FillAmount", functionSignature = "FillAmount_Set")]
	public class GlyphImageFillAmount : GlyphOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// This is the amount applied when fillAmountSocket is inactive. Whatever value it
		/// currently holds, such as 0.25 from an earlier run, is written unchanged.
		/// </summary>
		public float local_fillAmount;
		
		[GlyphDataSocket (typeof(float), label: "fillAmount", dataFieldName: "local_fillAmount", hasPriority: false)]
		public GlyphDataSocket fillAmountSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			if (fillAmountSocket.isItemActive) {
				local_fillAmount = fillAmountSocket.GetData<float>();
			}
			
			_refTarget.fillAmount = local_fillAmount;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "fillAmount\r\n\r\nAmount of the Image shown when the Image.type is set to Image.Type.Filled.\r\n\r\n";
		}

	}
}
