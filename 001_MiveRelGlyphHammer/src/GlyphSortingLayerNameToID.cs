/*
 * Turns a sorting layer name into its unique id during execution. The id is kept in retValue and
 * returned by ResultGetData to readers of the result plug.
 */
using System;using UnityEngine;using System.Collections;using System.Collections.Generic;using MiveRel.GlyphHammer;
namespace MiveRel.GlyphHammer
{
	[GlyphSupportsPlug(typeof(System.String))]
	[GlyphSupportsSocket(typeof(System.Int32))]
	[GlyphNodeAttribute("SortingLayer/NameToID", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "NameToID (name)")]
	public class GlyphSortingLayerNameToID : GlyphOp
	{
		[GlyphDataSocket(typeof(System.String), true, "name", "local_name", false, true, false)]
		public GlyphDataSocket nameSocket; public System.String local_name;

		[GlyphDataPlug(typeof(System.Int32), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result; public System.Int32 retValue;

		public override GlyphExecutionPlug[] Execute(object addl = null)
		{
			// If the name socket is inactive the previous local_name is reused, which is null on a
			// fresh node.
			if (nameSocket.isItemActive) { local_name = nameSocket.GetData<System.String>(); }
			retValue = UnityEngine.SortingLayer.NameToID((System.String)local_name);
			return base.Execute(addl);
		}

		/// <summary>
		/// Returns the boxed id from the last Execute, or 0 if Execute never ran.
		/// </summary>
		public object ResultGetData()
		{
			return retValue;
		}

		public override string GetTooltip()
		{
			return @"Int SortingLayer.NameToID(String name)

Returns the id given the name. Will return 0 if an invalid name was given.

nameThe name of the layer.
The unique id of the layer with name.
";
		}
	}
}
