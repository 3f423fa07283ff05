using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Int array overload of Min. Example: {4, -1, 9} gives -1, and an empty array gives 0.
	/// </summary>
	[GlyphNode ("Mathf/Min", 100, 100, functionSignature = "Min (values)")]
	[GlyphSupportsSocket (typeof(int))]
	[GlyphSupportsPlug (typeof(int))]
	public class GlyphMathfMin_3 : GlyphOp {
		/// <summary>
		/// Starts null and changes only when the socket is active, so an unconnected node passes
		/// an empty array to Mathf.Min.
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
			retValue = Mathf.Min (local_values ?? new int[0]);
			
			return base.Execute (addl);
		}
		/// <summary>
		/// Returns the last computed minimum, or 0 before Execute has run.
		/// </summary>
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Int Mathf.Min(Int32[] values)

Returns the smallest of two or more values.

a
b
values
";
		}
	}
}
