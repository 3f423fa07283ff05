/*
 * Converts a sorting layer name into its final sorting value. Execute takes the name from its
 * socket when that socket is active and stores SortingLayer.GetLayerValueFromName's result in
 * retValue. ResultGetData later hands that stored number to whatever reads the result plug.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNodeAttribute("SortingLayer/GetLayerValueFromName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GetLayerValueFromName (name)")]
	public class GlyphSortingLayerGetLayerValueFromName : GlyphOp
	{
		[GlyphDataSocket(typeof(System.String), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket; public System.String local_name;

		[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result; public System.Int32 retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// local_name is a reference field: if the socket is inactive and nothing has set the
			// field, null is passed to the lookup.
			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<System.String>(); }
			retValue = UnityEngine.SortingLayer.GetLayerValueFromName((System.String)local_name);
			return base.Execute(addl);
		}

		/// <summary>
		/// Reads only the cache, so calling it without a prior Execute yields 0.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"Int SortingLayer.GetLayerValueFromName(String name)

Returns the final sorting layer value. See Also: GetLayerValueFromID.

nameThe unique value of the sorting layer as returned by any renderer's sortingLayerID property.
The final sorting value of the layer relative to other layers.
";
		}
	}
}
