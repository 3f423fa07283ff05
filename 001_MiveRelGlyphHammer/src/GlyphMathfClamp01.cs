/*
 * Exposes Mathf.Clamp01 as a node that takes one float and outputs it limited to the range 0 to 1.
 * Execute refreshes the input from its socket when active, stores the clamped value, and then
 * returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Clamp01(Float value)
	/// 
	/// Clamps value between 0 and 1 and returns value.
	/// 
	/// value
	/// </summary>
    [GlyphNode("Mathf/Clamp01", functionSignature = "Clamp01 (value)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfClamp01 : GlyphOp
    {
        public float local_value = default(float);
        [GlyphDataSocket(typeof(float), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<float>();
            }
            // For example, -0.5 gives 0, 1.7 gives 1, and 0.3 passes through.
            retValue = Mathf.Clamp01(local_value);
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the stored result, so a reader that runs before Execute sees 0.
        /// </summary>
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Clamp01(Float value)\r\n\r\nClamps value between 0 and 1 and returns value.\r\n\r\nvalue\r\n";
        }
	}
}
