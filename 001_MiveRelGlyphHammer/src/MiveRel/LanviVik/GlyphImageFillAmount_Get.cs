/*
 * Reads Image.fillAmount as a float output. Each call of fillAmount_GetData checks the Image
 * socket and throws GlyphInvalidDataException if it is inactive. It then reloads _refTarget and
 * returns the current amount boxed as an object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("UI/Image/FillAmount", functionSignature = "FillAmount_Get")]
	public class GlyphImageFillAmount_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		

		/// <summary>
		/// The second attribute argument is the getter's method name as text, and it must match
		/// fillAmount_GetData exactly.
		/// </summary>
		[GlyphDataPlug (typeof(float), "fillAmount_GetData", label: "fillAmount")]
		public GlyphDataPlug fillAmountPlug;

		public System.Object fillAmount_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			return _refTarget.fillAmount ;
		}
		
		public override string GetTooltip()
		{
			return "fillAmount\r\n\r\nAmount of the Image shown when the Image.type is set to Image.Type.Filled.\r\n\r\n";
		}

	}
}
