/*
 * Exposes Mathf.GammaToLinearSpace as a node that takes one float in gamma (sRGB) space and
 * outputs it in linear space. Execute refreshes the input from its socket when active, stores the
 * converted value, and then returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.GammaToLinearSpace(Float value)
	/// 
	/// Converts the given value from gamma (sRGB) to linear color space.
	/// 
	/// value
	/// </summary>
    [GlyphNode("Mathf/GammaToLinearSpace", functionSignature = "GammaToLinearSpace (value)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfGammaToLinearSpace : GlyphOp
    {
        /// <summary>
        /// Used as the input whenever valueSocket is inactive. It starts at 0.
        /// </summary>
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
            // The curve leaves 0 and 1 unchanged and pulls middle values down. For example, 0.5
            // becomes about 0.21.
            retValue = Mathf.GammaToLinearSpace(local_value);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.GammaToLinearSpace(Float value)\r\n\r\nConverts the given value from gamma (sRGB) to linear color space.\r\n\r\nvalue\r\n";
        }
	}
}
