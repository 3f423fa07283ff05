/*
 * Graph node that exposes the pivot of a RectTransform as a Vector2 output and does nothing of its
 * own when run. Its value comes from pivot_GetData, the method the plug attribute names by string.
 * That method checks the RectTransform socket, stores the fetched component in _refTarget and
 * returns the pivot boxed as object.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("RectTransform/Pivot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pivot_Get")]
	[GlyphSupportsPlug( typeof(RectTransform))]
	[GlyphSupportsSocket( typeof(Vector2))]
	public class GlyphRectTransformPivot_Get : GlyphNoOp
	{
		public RectTransform _refTarget;
		[GlyphDataSocket(typeof(RectTransform), true, "RectTransform", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		[GlyphDataPlug(typeof(Vector2), "pivot_GetData", true, "pivot")]
		public GlyphDataPlug pivotPlug;
		
		/// <summary>
		/// Fetches the target and the pivot again on every call, so no earlier result is reused,
		/// and throws GlyphInvalidDataException instead of returning a default when the socket is
		/// inactive.
		/// </summary>
		public object pivot_GetData() 
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<RectTransform>();return _refTarget.pivot;}
		
		public override string GetTooltip()
		{ 
			return
				"pivot\r\n" +
				"\r\n" +
				"The normalized position in this RectTransform that it rotates around.\r\n" + 
				"\r\n"
				;
		}
	}
}
