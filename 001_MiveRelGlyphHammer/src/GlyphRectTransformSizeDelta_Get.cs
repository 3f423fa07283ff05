/*
 * Graph node that reads the sizeDelta of a RectTransform and offers it as a Vector2 output,
 * performing no action on execution. sizeDelta_GetData, which the plug attribute names by string,
 * supplies the value. It validates the RectTransform socket, caches the fetched target in
 * _refTarget and returns the size delta boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("RectTransform/SizeDelta", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SizeDelta_Get")]
	[GlyphSupportsPlug( typeof(RectTransform))]
	[GlyphSupportsSocket( typeof(Vector2))]
	public class GlyphRectTransformSizeDelta_Get : GlyphNoOp
	{
		public RectTransform _refTarget;
		[GlyphDataSocket(typeof(RectTransform), true, "RectTransform", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector2), "sizeDelta_GetData", true, "sizeDelta")]
		public GlyphDataPlug sizeDeltaPlug;
		
		/// <summary>
		/// Throws GlyphInvalidDataException when no RectTransform is active on the socket;
		/// otherwise it reads sizeDelta fresh on each call.
		/// </summary>
		public object sizeDelta_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<RectTransform>();return _refTarget.sizeDelta;}
		
		public override string GetTooltip()
		{ 
			return
				"sizeDelta\r\n" +
				"\r\n" +
				"The size of this RectTransform relative to the distances between the anchors.\r\n" + 
				"\r\n"
				;
		}
	}
}
