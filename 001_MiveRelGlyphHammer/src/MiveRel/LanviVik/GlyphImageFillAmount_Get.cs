using System;
using MiveRel.LanviVik;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.LanviVik
{
	/// <summary>
	/// Getter node pulled by downstream nodes; the fill amount is read fresh on every request.
	/// </summary>
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("UI/Image/FillAmount", functionSignature = "FillAmount_Get")]
	public class GlyphImageFillAmount_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (dataType = typeof(Image), hasPriority = true, fieldName = "Image", hideField = false, includeThisForAccessor = true, includeComponentForAccessor = false)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlug (dataType = typeof(float), fieldName = "fillAmount", functionCallString = "fillAmount_GetData", hideField = false, includeThisForAccessor = true, includeComponentForAccessor = false)]
		public GlyphDataPlug fillAmountPlug;

		public System.Object fillAmount_GetData()
		{
			// A disconnected target throws rather than returning a value from a previously cached
			// Image.
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			// The float is boxed as object for the plug accessor.
			return _refTarget.fillAmount ;
		}
		
		public override string GetTooltip()
		{
			return "fillAmount\r\n\r\nAmount of the Image shown when the Image.type is set to Image.Type.Filled.\r\n\r\n";
		}

	}
}
