/*
 * Wraps Mathf.Sqrt as a node: Execute reads f when its socket is active and stores the square root
 * in retValue. ResultGetData returns that float until the next Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/Sqrt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sqrt (f)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float) })]
public class GlyphMathfSqrt : GlyphOp {
    // generating input variables
        public float local_f;
        [GlyphDataSocket(typeof(float), true, "f", "local_f", false, true, false)]
        public GlyphDataSocket fSocket;
		// f = 9 gives 3, while negative inputs such as -4 give NaN rather than an error.
		public float retValue;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // Generating input variable values
            if ( fSocket.isItemActive ) {
            	// With an inactive socket, the previous local_f is reused.
            	local_f = fSocket.GetData<float>();
            }
		// invoking method: Sqrt	Sqrt
		retValue = Mathf.Sqrt(local_f);
        return base.Execute(addl);
    } // Execute()
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.Sqrt(Float f)

Returns square root of f.

f
";
    } // GetTooltip()
} // class GlyphMathfSqrt
}// MiveRel.GlyphHammer namespace
