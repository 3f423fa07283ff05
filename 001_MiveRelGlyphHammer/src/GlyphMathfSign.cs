/*
 * Wraps Mathf.Sign as a node: Execute takes f from its socket if the socket is active and stores
 * the sign in retValue. ResultGetData returns that stored float until the next Execute.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/Sign", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Sign (f)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float) })]
public class GlyphMathfSign : GlyphOp {
    // generating input variables
        public float local_f;
        // An inactive socket leaves local_f unchanged from its last or default value.
        [GlyphDataSocket(typeof(float), true, "f", "local_f", false, true, false)]
        public GlyphDataSocket fSocket;
		// Only 1 or -1 ever lands here, because zero counts as positive: an input of 0 yields 1
		// and -0.3 yields -1.
		public float retValue;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // Generating input variable values
            if ( fSocket.isItemActive ) {
            	local_f = fSocket.GetData<float>();
            }
		// invoking method: Sign	Sign
		retValue = Mathf.Sign(local_f);
        return base.Execute(addl);
    } // Execute()
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.Sign(Float f)

Returns the sign of f.

f
";
    } // GetTooltip()
} // class GlyphMathfSign
}// MiveRel.GlyphHammer namespace
