/*
 * Wraps Mathf.RoundToInt as a node: Execute reads the float input when its socket is active and
 * stores the rounded int in retValue. ResultGetData then returns that stored value to whatever
 * reads the result plug.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/RoundToInt", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "RoundToInt (f)")]
[GlyphSupportsSocket(new System.Type[] { typeof(int) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float) })]
public class GlyphMathfRoundToInt : GlyphOp {
    // generating input variables
        public float local_f;
        // When this socket is inactive, local_f keeps whatever it last held, so the previous or
        // default input is reused.
        [GlyphDataSocket(typeof(float), true, "f", "local_f", false, true, false)]
        public GlyphDataSocket fSocket;
		// Halfway values round to the even integer, so 2.5 gives 2 and 3.5 gives 4.
		public int retValue;
		[GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
		public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // Generating input variable values
            if ( fSocket.isItemActive ) {
            	local_f = fSocket.GetData<float>();
            }
		// invoking method: RoundToInt	RoundToInt
		retValue = Mathf.RoundToInt(local_f);
        return base.Execute(addl);
    } // Execute()
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Int Mathf.RoundToInt(Float f)

Returns f rounded to the nearest integer.

f
";
    } // GetTooltip()
} // class GlyphMathfRoundToInt
}// MiveRel.GlyphHammer namespace
