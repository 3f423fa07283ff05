using UnityEngine;
using MiveRel.GlyphHammer;
using System;

namespace MiveRel.GlyphHammer {
	/// <summary>
	/// Array overload of Max. Example: {1, 7, 3} gives 7, and an empty array gives 0.
	/// </summary>
	[GlyphNode ("Mathf/Max", 100, 100, functionSignature = "Max (values)")]
	[GlyphSupportsSocket (typeof(float))]
	[GlyphSupportsPlug (typeof(float))]
	public class GlyphMathfMax_1 : GlyphOp {
		/// <summary>
		/// Starts null and is replaced only while the socket is active, so an unconnected node
		/// passes an empty array to Mathf.Max.
		/// </summary>
		public			float[] local_values = null;
		[GlyphDataSocket (typeof (float[]), true, "values", isArrayConnector = true)]
		public GlyphDataSocket valuesSocket;
		
		public float retValue = default(float);
		[GlyphDataPlug (typeof (float), "ResultGetData", true, "Single")]
		public GlyphDataPlug result;
		public override GlyphExecutionPlug[] Execute (object addl = null) {
			if (valuesSocket.isItemActive) {
				local_values = (float[]) valuesSocket.GetData<float[]> ();
			}
			retValue = Mathf.Max (local_values ?? new float[0]);
			
			return base.Execute (addl);
		}
		/// <summary>
		/// Returns the last computed maximum, or 0 before the first Execute.
		/// </summary>
		public object ResultGetData () {
			return retValue;
		}
		public override string GetTooltip () {
			return @"Float Mathf.Max(Single[] values)

Returns largest of two or more values.

a
b
values
";
		}
	}
}
