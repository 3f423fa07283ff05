/*
 * Provides a SortingLayer's relative sort value on demand: value_GetData pulls the layer from the
 * socket and reads its value field, which is separate from the id exposed by the Id node.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(UnityEngine.SortingLayer))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNodeAttribute("SortingLayer/Value", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Value_Get")]
	public class GlyphSortingLayerValue_Get : GlyphNoOp
	{
		[GlyphDataSocket(typeof(UnityEngine.SortingLayer), true, "SortingLayer", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket; public UnityEngine.SortingLayer _refTarget;

		[GlyphDataPlug(typeof(System.Int32), "value_GetData", true, "value", false, false)]
		public GlyphDataPlug valuePlug;

		/// <summary>
		/// A missing SortingLayer input raises GlyphInvalidDataException and no default value is
		/// returned. Comparing the value results of two layers gives their sort order.
		/// </summary>
		public object value_GetData()
		{
			if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
			_refTarget = _refTargetSocket.GetData<UnityEngine.SortingLayer>();
			return _refTarget.value;
		}

		public override string GetTooltip()
		{
			return @"value

This is the relative value that indicates the sort order of this layer relative to the other layers.

";
		}
	}
}
