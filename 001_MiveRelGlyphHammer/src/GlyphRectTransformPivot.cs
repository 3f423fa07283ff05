/*
 * Graph node that writes a Vector2 into the pivot of a RectTransform when the node executes.
 * Execute needs an active RectTransform socket and throws otherwise. It then fetches the target,
 * refreshes local_pivot from the pivot socket only if that socket is active, assigns the pivot,
 * and finally returns whatever the base GlyphOp.Execute returns.
 */
using System;
using UnityEngine;
using Object = UnityEngine.Object;

namespace MiveRel.GlyphHammer
{
	[GlyphNode("RectTransform/Pivot", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Pivot_Set")]
	[GlyphSupportsPlug( typeof(RectTransform), typeof(Vector2))]
	public class GlyphRectTransformPivot : GlyphOp
	{
		public RectTransform _refTarget;
		[GlyphDataSocket(typeof(RectTransform), true, "RectTransform", null, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;
		public Vector2 local_pivot;
		[GlyphDataSocket(typeof(Vector2), true, "pivot", "local_pivot")]
		public GlyphDataSocket pivotSocket;
		
		public override GlyphExecutionPlug[] Execute( object addl=null )
		{
			if ( !_refTargetSocket.isItemActive ) throw new GlyphInvalidDataException( _refTargetSocket );
			
			_refTarget = _refTargetSocket.GetData<RectTransform>();
			// An inactive pivot socket leaves local_pivot as it was, so an earlier value is
			// written again; a new instance holds (0, 0) unless the field was assigned elsewhere.
			if ( pivotSocket.isItemActive ) local_pivot = pivotSocket.GetData<Vector2>();
			_refTarget.pivot = local_pivot;
			return base.Execute( addl );
		}
		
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
