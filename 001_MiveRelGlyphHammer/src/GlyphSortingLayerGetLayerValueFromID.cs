/*
 * Looks up a sorting layer's final sorting value from its unique id as a flow step. Execute reads
 * the id, calls SortingLayer.GetLayerValueFromID and caches the answer in retValue. The result
 * plug then serves that cached value through ResultGetData, so downstream reads see the result of
 * the most recent Execute.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNodeAttribute("SortingLayer/GetLayerValueFromID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetLayerValueFromID (id)")]
	public class GlyphSortingLayerGetLayerValueFromID : GlyphOp
	{
		[GlyphDataSocket(typeof(System.Int32), true, "id", "local_id", false, true, false)]
		public GlyphDataSocket idSocket; public System.Int32 local_id;

		[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result; public System.Int32 retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// With no active id socket the last stored local_id is used, which is 0 until
			// something sets it.
			if (idSocket.isItemActive) { local_id = idSocket.GetData<System.Int32>(); }
			retValue = UnityEngine.SortingLayer.GetLayerValueFromID((System.Int32)local_id);
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the cached retValue boxed as an object; before any Execute this is 0, not the
		/// result of a lookup.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"Int SortingLayer.GetLayerValueFromID(Int id)

Returns the final sorting layer value. To determine the sorting order between the various sorting layers, use this method to retrieve the final sorting value and use CompareTo to determine the order.

idThe unique value of the sorting layer as returned by any renderer's sortingLayerID property.
The final sorting value of the layer relative to other layers.
";
		}
	}
}
