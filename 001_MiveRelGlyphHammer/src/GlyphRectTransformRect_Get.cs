/*
 * Graph node that outputs the rect of a RectTransform and does nothing when executed. The plug
 * reads through rect_GetData. That method requires an active RectTransform socket, caches the
 * fetched component in _refTarget and returns its Rect struct boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("RectTransform/Rect", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Rect_Get")]
	[GlyphSupportsPlug( typeof(RectTransform))]
	[GlyphSupportsSocket( typeof(Rect))]
	public class GlyphRectTransformRect_Get : GlyphNoOp
	{
		public RectTransform _refTarget;
		[GlyphDataSocket(typeof(RectTransform), true, "RectTransform", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Rect), "rect_GetData", true, "rect")]
		public GlyphDataPlug rectPlug;
		
		/// <summary>
		/// Nothing but _refTarget survives between calls: each call refetches the target and reads
		/// rect as it is at that moment. An inactive socket raises GlyphInvalidDataException.
		/// </summary>
		public object rect_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<RectTransform>();return _refTarget.rect;}
		
		public override string GetTooltip()
		{ 
			return
				"rect\r\n" +
				"\r\n" +
				"The calculated rectangle in the local space of the Transform.\r\n" + 
				"\r\n"
				;
		}
	}
}
