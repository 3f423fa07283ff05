/*
 * Wraps Mathf.SmoothStep as a node that blends from one float to another along an ease-in,
 * ease-out curve. Execute copies from, to and t from any active sockets and stores the blend in
 * retValue, which ResultGetData returns.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer {
[GlyphNode("Mathf/SmoothStep", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SmoothStep (from, to, t)")]
[GlyphSupportsSocket(new System.Type[] { typeof(float) })]
[GlyphSupportsPlug(new System.Type[] { typeof(float), typeof(float), typeof(float) })]
public class GlyphMathfSmoothStep : GlyphOp {
    // generating input variables
        public float local_from;
        [GlyphDataSocket(typeof(float), true, "from", "local_from", false, true, false)]
        public GlyphDataSocket fromSocket;
        // from may exceed to, in which case the curve runs downward: from 10 to 0 at t 0.25 gives
        // 8.4375.
        public float local_to;
        [GlyphDataSocket(typeof(float), true, "to", "local_to", false, true, false)]
        public GlyphDataSocket toSocket;
        // t is clamped to 0..1 and reshaped as 3t^2 - 2t^3 before blending. With from 0 and to 10,
        // t 0.5 gives 5, t 0.25 gives 1.5625, and t 2 gives 10.
        public float local_t;
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
		public float retValue;
		[GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
		public GlyphDataPlug result;
    public override GlyphExecutionPlug[] Execute(object addl = null)
    {
        // Generating input variable values
            if ( fromSocket.isItemActive ) {
            	local_from = fromSocket.GetData<float>();
            }
            if ( toSocket.isItemActive ) {
            	local_to = toSocket.GetData<float>();
            }
            if ( tSocket.isItemActive ) {
            	// An inactive socket leaves the previous t in place.
            	local_t = tSocket.GetData<float>();
            }
		// invoking method: SmoothStep	SmoothStep
		retValue = Mathf.SmoothStep(local_from, local_to, local_t);
        return base.Execute(addl);
    } // Execute()
	public object ResultGetData() {
		return retValue;
	}
    public override string GetTooltip()
    {
        return @"Float Mathf.SmoothStep(Float from, Float to, Float t)

Interpolates between min and max with smoothing at the limits.

from
to
t
";
    } // GetTooltip()
} // class GlyphMathfSmoothStep
}// MiveRel.GlyphHammer namespace
