/*
 * Exposes a RectMask2D's RectTransform as a read-only graph node. The value is fetched again from
 * the wired RectMask2D on every read rather than being computed once in advance.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
namespace MiveRel.GlyphHammer
{
	#region Get
	[GlyphNode("UI/RectMask2D/RectTransform", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RectTransform_Get"), GlyphSupportsPlug(new Type[] {
		typeof(RectMask2D)
	}), GlyphSupportsSocket(new Type[] {
		typeof(RectTransform)
	})]
	public class GlyphRectMask2DRectTransform_Get : GlyphNoOp
	{
		public RectMask2D _refTarget;
				[GlyphDataSocket(typeof(RectMask2D), true, "RectMask2D", (string)null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		[GlyphDataPlug(typeof(RectTransform), "rectTransform_GetData", true, "rectTransform", false, false)]
		public GlyphDataPlug rectTransformPlug;
		// The plug attribute names this method as its data source. An inactive RectMask2D socket
		// throws GlyphInvalidDataException instead of returning a default.
		public object rectTransform_GetData()
		{
			if (!this._refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(this._refTargetSocket); }
			this._refTarget = this._refTargetSocket.GetData<RectMask2D>();

			return this._refTarget.rectTransform;
		}
		
		public override string GetTooltip()
		{
			return "rectTransform\r\n\r\nGet the RectTransform for the mask.\r\n\r\n";
		}
	}
	#endregion
}
