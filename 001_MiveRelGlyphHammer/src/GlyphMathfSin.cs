/*
 * Wraps Mathf.Sin as a node: Execute takes f from its socket if the socket is active and stores
 * the sine in retValue. ResultGetData returns that stored float to readers of the result plug
 * until the next Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/Sin", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sin (f)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float) })]
public class GlyphMathfSin : GlyphOp {
    // generating input variables
        public float local_f;
        [GlyphDataSocket(typeof(float), true, "f", "local_f", false, true, false)]
        public GlyphDataSocket fSocket;
		// The input is treated as radians, so f = 3.14159 gives about 0 and f = 1.5708 gives about
		// 1, and outputs stay within -1 to 1.
		public float retValue;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // Generating input variable values
            if ( fSocket.isItemActive ) {
            	// This read is skipped when the socket is inactive, which leaves the earlier value
            	// in local_f.
            	local_f = fSocket.GetData<float>();
            }
		// invoking method: Sin	Sin
		retValue = Mathf.Sin(local_f);
        return base.Execute(addl);
    } // Execute()
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.Sin(Float f)

Returns the sine of angle f in radians.

fThe argument as a radian.
The return value between -1 and +1.
";
    } // GetTooltip()
} // class GlyphMathfSin
}// MiveRel.GlyphHammer namespace
