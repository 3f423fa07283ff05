/*
 * Sets the sortingOrder of a SortingGroup as a flow step. Execute pulls the group from its
 * priority socket, takes the order from the second socket when that socket is active, writes the
 * order onto the group, and then continues through the base Execute.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;using UnityEngine.Rendering;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.Rendering.SortingGroup), typeof(System.Int32))]
	[GlyphNodeAttribute("SortingGroup/SortingOrder", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SortingOrder_Set")]
	public class GlyphSortingGroupSortingOrder : GlyphOp
	{
		[GlyphDataSocket(typeof(UnityEngine.Rendering.SortingGroup), true, "SortingGroup", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.Rendering.SortingGroup _refTarget;
		[GlyphDataSocket(typeof(System.Int32), true, "sortingOrder", "local_sortingOrder", false, true, false)]
		public GlyphDataSocket sortingOrderSocket; public System.Int32 local_sortingOrder;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The group socket is required: if it is inactive the node throws before reading the
			// order, so nothing is written.
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.Rendering.SortingGroup>();
			// An inactive order socket leaves local_sortingOrder as it was, so the stored value, 0
			// on a fresh node, is written instead.
			if (sortingOrderSocket.isItemActive) { local_sortingOrder = sortingOrderSocket.GetData<System.Int32>(); }
			_refTarget.sortingOrder = (System.Int32)local_sortingOrder;
			return base.Execute(addl);
		}

		public override string GetTooltip()
		{
			return @"sortingOrder

Renderer's order within a sorting layer.

";
		}
	}
}
