/*
 * Exposes Mathf.InverseLerp as a node that takes floats a, b and value and outputs, as a fraction,
 * where value lies between a and b. Execute reads each active socket into its local field,
 * computes and stores the fraction, and then returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.InverseLerp(Float a, Float b, Float value)
	/// 
	/// Calculates the linear parameter t that produces the interpolant value within the range [a, b].
	/// 
	/// a
	/// b
	/// value
	/// </summary>
    [GlyphNode("Mathf/InverseLerp", functionSignature = "InverseLerp (a, b, value)")]
    [GlyphSupportsPlug(typeof(float), typeof(float), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfInverseLerp : GlyphOp
    {
        /// <summary>
        /// a and b are the range ends, and value is the third argument, matching the order in the
        /// node signature.
        /// </summary>
        public float local_a = default(float);
        [GlyphDataSocket(typeof(float), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;
        public float local_b = default(float);
        [GlyphDataSocket(typeof(float), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;
        public float local_value = default(float);
        [GlyphDataSocket(typeof(float), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(aSocket.isItemActive)
            {
                local_a = aSocket.GetData<float>();
            }
            if(bSocket.isItemActive)
            {
                local_b = bSocket.GetData<float>();
            }
            if(valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<float>();
            }
            // Computes (value - a) / (b - a) clamped to 0..1. For example, with a 10 and b 20,
            // value 15 gives 0.5, value 25 gives 1, and value 5 gives 0. When a equals b the call
            // returns 0, so the default all-zero inputs give 0 without dividing by zero.
            retValue = Mathf.InverseLerp(local_a,local_b,local_value);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.InverseLerp(Float a, Float b, Float value)\r\n\r\nCalculates the linear parameter t that produces the interpolant value within the range [a, b].\r\n\r\na\r\nb\r\nvalue\r\n";
        }
	}
}
