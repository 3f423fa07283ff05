/*
 * Wraps Mathf.Tan as a node: Execute reads f when its socket is active and stores the tangent in
 * retValue. ResultGetData returns that float until the next Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/Tan", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Tan (f)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float) })]
public class GlyphMathfTan : GlyphOp {
    // generating input variables
        public float local_f;
        [GlyphDataSocket(typeof(float), true, "f", "local_f", false, true, false)]
        public GlyphDataSocket fSocket;
		// The input is in radians: f = 0.7854 gives about 1, and near 1.5708 the result grows very
		// large rather than failing.
		public float retValue;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // Generating input variable values
            if ( fSocket.isItemActive ) {
            	// Reached only when the socket is active; otherwise local_f holds its earlier
            	// value.
            	local_f = fSocket.GetData<float>();
            }
		// invoking method: Tan	Tan
		retValue = Mathf.Tan(local_f);
        return base.Execute(addl);
    } // Execute()
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.Tan(Float f)

Returns the tangent of angle f in radians.

f
";
    } // GetTooltip()
} // class GlyphMathfTan
}// MiveRel.GlyphHammer namespace
