/*
 * Exposes the float overload of Mathf.Clamp as a node with three float inputs (value, min and max)
 * and one float output. Execute checks each socket independently, so any mix of connected inputs
 * and stored field values can feed the call. It then stores the clamped result and passes control
 * to the base class.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Clamp(Float value, Float min, Float max)
	/// 
	/// Clamps a value between a minimum float and maximum float value.
	/// 
	/// value
	/// min
	/// max
	/// </summary>
    [GlyphNode("Mathf/Clamp", functionSignature = "Clamp (value, min, max)")]
    [GlyphSupportsPlug(typeof(float), typeof(float), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfClamp : GlyphOp
    {
        /// <summary>
        /// Each local_ field backs the socket declared right after it and is named in that socket's
        /// attribute. It supplies the argument whenever the socket is inactive.
        /// </summary>
        public float local_value = default(float);
        [GlyphDataSocket(typeof(float), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;
        public float local_min = default(float);
        [GlyphDataSocket(typeof(float), true, "min", "local_min", false, true, false)]
        public GlyphDataSocket minSocket;
        public float local_max = default(float);
        [GlyphDataSocket(typeof(float), true, "max", "local_max", false, true, false)]
        public GlyphDataSocket maxSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<float>();
            }
            if(minSocket.isItemActive)
            {
                local_min = minSocket.GetData<float>();
            }
            if(maxSocket.isItemActive)
            {
                local_max = maxSocket.GetData<float>();
            }
            // With min 0 and max 3, a value of 5 gives 3, -1 gives 0, and 2 passes through
            // unchanged. The three defaults of 0 give 0.
            retValue = Mathf.Clamp(local_value,local_min,local_max);
            return base.Execute(addl);
        }
        /// <summary>
        /// Reports the value stored by the last Execute, boxed as object.
        /// </summary>
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Clamp(Float value, Float min, Float max)\r\n\r\nClamps a value between a minimum float and maximum float value.\r\n\r\nvalue\r\nmin\r\nmax\r\n";
        }
	}
}
