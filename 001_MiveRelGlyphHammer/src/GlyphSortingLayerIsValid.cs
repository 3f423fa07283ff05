/*
 * Checks during a flow step whether an integer is a valid sorting layer id, and keeps the boolean
 * in retValue for the result plug.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(System.Boolean))]
	[GlyphNodeAttribute("SortingLayer/IsValid", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsValid (id)")]
	public class GlyphSortingLayerIsValid : GlyphOp
	{
		[GlyphDataSocket(typeof(System.Int32), true, "id", "local_id", false, true, false)]
		public GlyphDataSocket idSocket; public System.Int32 local_id;

		[GlyphDataPlug(typeof(System.Boolean), "ResultGetData", true, "Boolean", false, false)]
		public GlyphDataPlug result; public System.Boolean retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// An inactive id socket leaves local_id unchanged, so the check runs on the previously
			// held id.
			if (idSocket.isItemActive) { local_id = idSocket.GetData<System.Int32>(); }
			retValue = UnityEngine.SortingLayer.IsValid((System.Int32)local_id);
			return base.Execute(addl);
		}

		/// <summary>
		/// Boxes the cached flag; before the first Execute it is false, which reads the same as an
		/// invalid id.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"Bool SortingLayer.IsValid(Int id)

Returns true if the id provided is a valid layer id.

idThe unique id of a layer.
True if the id provided is valid and assigned to a layer.
";
		}
	}
}
