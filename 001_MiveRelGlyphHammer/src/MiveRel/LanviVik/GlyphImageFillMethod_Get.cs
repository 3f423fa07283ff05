using System;
using MiveRel.LanviVik;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.LanviVik
{
	/// <summary>
	/// Getter node pulled on demand for the image's fill method enum.
	/// </summary>
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(Image.FillMethod))]
	[GlyphNode("UI/Image/FillMethod", functionSignature = "FillMethod_Get")]
	public class GlyphImageFillMethod_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (dataType = typeof(Image), hasPriority = true, fieldName = "Image", hideField = false, includeThisForAccessor = true, includeComponentForAccessor = false)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlug (dataType = typeof(Image.FillMethod), fieldName = "fillMethod", functionCallString = "fillMethod_GetData", hideField = false, includeThisForAccessor = true, includeComponentForAccessor = false)]
		public GlyphDataPlug fillMethodPlug;

		public System.Object fillMethod_GetData()
		{
			// A disconnected target throws instead of reading a stale Image.
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			// The enum is boxed as object, so consumers must unbox it as Image.FillMethod.
			return _refTarget.fillMethod ;
		}
		
		public override string GetTooltip()
		{
			return "fillMethod\r\n\r\nWhat type of fill method to use.\r\n\r\n";
		}

	}
}
