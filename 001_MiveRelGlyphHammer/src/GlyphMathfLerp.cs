/*
 * Exposes Mathf.Lerp as a node with float inputs a, b and t and a float output. Execute pulls each
 * active socket into its local field, so connected and stored inputs can be mixed. It then stores
 * the interpolated value and returns the base class's Execute result. Downstream readers get that
 * stored value through ResultGetData.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Lerp(Float a, Float b, Float t)
	/// 
	/// Linearly interpolates between a and b by t.
	/// 
	/// aThe start value.
	/// bThe end value.
	/// tThe interpolation value between the two floats.
	/// The interpolated float result between the two float values.
	/// </summary>
    [GlyphNode("Mathf/Lerp", functionSignature = "Lerp (a, b, t)")]
    [GlyphSupportsPlug(typeof(float), typeof(float), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfLerp : GlyphOp
    {
        public float local_a = default(float);
        [GlyphDataSocket(typeof(float), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;
        public float local_b = default(float);
        [GlyphDataSocket(typeof(float), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;
        /// <summary>
        /// Stored t, used when tSocket is inactive. Values outside 0 to 1 may be stored here, but
        /// the call below clamps them.
        /// </summary>
        public float local_t = default(float);
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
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
            if(tSocket.isItemActive)
            {
                local_t = tSocket.GetData<float>();
            }
            // Computes a + (b - a) * t with t clamped to 0..1. For example, a 10, b 20 and t 0.25
            // give 12.5, and t 1.5 gives 20 rather than 25. The all-zero defaults give 0.
            retValue = Mathf.Lerp(local_a,local_b,local_t);
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the stored result boxed as object. Reading it before Execute gives 0.
        /// </summary>
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Lerp(Float a, Float b, Float t)\r\n\r\nLinearly interpolates between a and b by t.\r\n\r\naThe start value.\r\nbThe end value.\r\ntThe interpolation value between the two floats.\r\nThe interpolated float result between the two float values.\r\n";
        }
	}
}
