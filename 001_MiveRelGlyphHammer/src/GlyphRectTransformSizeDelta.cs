/*
 * Graph node that assigns a Vector2 to the sizeDelta of a RectTransform. Execute first insists on
 * an active RectTransform socket. It then reads the target, takes a new value from the sizeDelta
 * socket only when that socket is active, writes local_sizeDelta to the target, and passes control
 * on through the base GlyphOp.Execute.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("RectTransform/SizeDelta", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SizeDelta_Set")]
	[GlyphSupportsPlug( typeof(RectTransform), typeof(Vector2))]
	public class GlyphRectTransformSizeDelta : GlyphOp
	{
		public RectTransform _refTarget;
		[GlyphDataSocket(typeof(RectTransform), true, "RectTransform", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		/// <summary>
		/// Stores the size delta between executions; this field is what gets written whenever the
		/// sizeDelta socket is inactive.
		/// </summary>
		public Vector2 local_sizeDelta;
		[GlyphDataSocket(typeof(Vector2), true, "sizeDelta", "local_sizeDelta")]
		public GlyphDataSocket sizeDeltaSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<RectTransform>();
			// Example: one run receives (100, 50) from the socket, and a later run has the socket
			// inactive; the later run writes (100, 50) again.
			if ( sizeDeltaSocket.isItemActive ) local_sizeDelta = sizeDeltaSocket.GetData<Vector2>();
			_refTarget.sizeDelta = local_sizeDelta;
			return base.Execute( addl );
		}
		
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
