/*
 * Maps a sorting layer id to its name during flow execution and stores the string in retValue,
 * which the result plug hands out afterwards.
 */
using MiveRel.GlyphHammer;using System;using UnityEngine;using System.Collections;using System.Collections.Generic;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(System.Int32))]
	[GlyphSupportsSocket(typeof(System.String))]
	[GlyphNodeAttribute("SortingLayer/IDToName", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IDToName (id)")]
	public class GlyphSortingLayerIDToName : GlyphOp
	{
		[GlyphDataSocket(typeof(System.Int32), true, "id", "local_id", false, true, false)]
		public GlyphDataSocket idSocket; public System.Int32 local_id;

		[GlyphDataPlug(typeof(System.String), "ResultGetData", true, "String", false, false)]
		public GlyphDataPlug result; public System.String retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// The id comes from the socket only when the socket is active; otherwise the stored
			// local_id is reused.
			if (idSocket.isItemActive) { local_id = idSocket.GetData<System.Int32>(); }
			retValue = UnityEngine.SortingLayer.IDToName((System.Int32)local_id);
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the string cached by the last Execute, or null if Execute has not run yet.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"String SortingLayer.IDToName(Int id)

Returns the unique id of the layer. Will return ""<unknown layer>"" if an invalid id is given.

idThe unique id of the layer.
The name of the layer with id or ""<unknown layer>"" for invalid id.
";
		}
	}
}
