using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Int array overload of Max. Example: {4, -1, 9} gives 9, and an empty array gives 0.
	/// </summary>
	[GlyphNode ("Mathf/Max", 100, 100, functionSignature = "Max (values)")]
	[GlyphSupportsSocket (typeof(int))]
	[GlyphSupportsPlug (typeof(int))]
	public class GlyphMathfMax_3 : GlyphOp {
		/// <summary>
		/// Starts null and changes only when the socket is active, so an unconnected node passes
		/// an empty array to Mathf.Max.
		/// </summary>
		public			int[] local_values = null;
		[GlyphDataSocket (typeof (int[]), true, "values", isArrayConnector = true)]
		public GlyphDataSocket valuesSocket;
		
		public int retValue = default(int);
		[GlyphDataPlug (typeof (int), "ResultGetData", true, "Int32")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (valuesSocket.isItemActive) {
				local_values = (int[]) valuesSocket.GetData<int[]> ();
			}
			retValue = Mathf.Max (local_values ?? new int[0]);
			
			return base.Execute (addl);
		}
		/// <summary>
		/// Returns the last computed maximum, or 0 before Execute has run.
		/// </summary>
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Int Mathf.Max(Int32[] values)

Returns the largest of two or more values.

a
b
values
";
		}
	}
}
