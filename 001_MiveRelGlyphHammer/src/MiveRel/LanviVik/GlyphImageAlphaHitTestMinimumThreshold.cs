/*
 * Sets Image.alphaHitTestMinimumThreshold from a graph. Execute demands an active Image socket and
 * replaces local_alphaHitTestMinimumThreshold with the socket value only when the float socket is
 * active. It then writes that field to the image and returns the base Execute result. The field,
 * not the socket, is what always gets applied.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(Image), typeof(float))]
	[GlyphNode("UI/Image/AlphaHitTestMinimumThreshold", functionSignature = "AlphaHitTestMinimumThreshold_Set")]
	public class GlyphImageAlphaHitTestMinimumThreshold : GlyphOp
	{
		public Image _refTarget;
		
		[GlyphDataSocket (typeof(Image), label: "Image", hasPriority: true)]
		public GlyphDataSocket _refTargetSocket;
		
		
		/// <summary>
		/// This is applied as-is when the float socket is inactive. For example, 0.5 read on one
		/// run is written again on the next run that has no float input.
		/// </summary>
		public float local_alphaHitTestMinimumThreshold;
		
		/// <summary>
		/// dataFieldName names the field above as text, so a rename must update both.
		/// </summary>
		[GlyphDataSocket (typeof(float), label: "alphaHitTestMinimumThreshold", dataFieldName: "local_alphaHitTestMinimumThreshold", hasPriority: false)]
		public GlyphDataSocket alphaHitTestMinimumThresholdSocket;

		public override GlyphExecutionPlug[] Execute(System.Object addl = null)
		{
			if (!_refTargetSocket.isItemActive) {
				throw new GlyphInvalidDataException(_refTargetSocket);
			}
			_refTarget = _refTargetSocket.GetData<Image>();
			
			
			if (alphaHitTestMinimumThresholdSocket.isItemActive) {
				local_alphaHitTestMinimumThreshold = alphaHitTestMinimumThresholdSocket.GetData<float>();
			}
			
			_refTarget.alphaHitTestMinimumThreshold = local_alphaHitTestMinimumThreshold;
			return base.Execute(addl);
		}
		
		public override string GetTooltip()
		{
			return "alphaHitTestMinimumThreshold\r\n\r\nThe alpha threshold specifies the minimum alpha a pixel must have for the event to considered a \"hit\" on the Image.\r\n\r\n";
		}

	}
}
