/*
 * Exposes an Image's alphaHitTestMinimumThreshold as a float output, and the node does no
 * execution work. The value is pulled through alphaHitTestMinimumThreshold_GetData, which the plug
 * attribute names as a string. Each call re-reads the Image socket and throws
 * GlyphInvalidDataException when it is inactive.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image))]
	[GlyphSupportsSocket(typeof(float))]
	[GlyphNode("UI/Image/AlphaHitTestMinimumThreshold", functionSignature = "AlphaHitTestMinimumThreshold_Get")]
	public class GlyphImageAlphaHitTestMinimumThreshold_Get : GlyphNoOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		

		[GlyphDataPlug (typeof(float), "alphaHitTestMinimumThreshold_GetData", label: "alphaHitTestMinimumThreshold")]
		public GlyphDataPlug alphaHitTestMinimumThresholdPlug;

		public System.Object alphaHitTestMinimumThreshold_GetData()
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			// The float is read at the moment of the call, not cached from an earlier read, and is
			// returned boxed as System.Object.
			return _refTarget.alphaHitTestMinimumThreshold ;
		}
		
		public override string GetTooltip()
		{
			return "alphaHitTestMinimumThreshold\r\n\r\nThe alpha threshold specifies the minimum alpha a pixel must have for the event to considered a \"hit\" on the Image.\r\n\r\n";
		}

	}
}
