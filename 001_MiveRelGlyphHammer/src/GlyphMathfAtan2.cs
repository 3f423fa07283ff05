/*
 * Wraps Unity's Mathf.Atan2 as a graph node with two float inputs, y and x, and one float output.
 * Execute copies each active input socket into its stored field, computes the angle, and then
 * hands control to the base class. ResultGetData later reports the value stored by the most recent
 * Execute.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Atan2(Float y, Float x)
	/// 
	/// Returns the angle in radians whose Tan is y/x.
	/// 
	/// y
	/// x
	/// </summary>
    [GlyphNode("Mathf/Atan2", functionSignature = "Atan2 (y, x)")]
    [GlyphSupportsPlug(typeof(float), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfAtan2 : GlyphOp
    {
        /// <summary>
        /// Supplies y whenever ySocket is inactive. An unconnected input therefore keeps the last
        /// value stored here, which starts at 0.
        /// </summary>
        public float local_y = default(float);
        [GlyphDataSocket(typeof(float), true, "y", "local_y", false, true, false)]
        public GlyphDataSocket ySocket;
        public float local_x = default(float);
        [GlyphDataSocket(typeof(float), true, "x", "local_x", false, true, false)]
        public GlyphDataSocket xSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(ySocket.isItemActive)
            {
                local_y = ySocket.GetData<float>();
            }
            if(xSocket.isItemActive)
            {
                local_x = xSocket.GetData<float>();
            }
            // Argument order is y first, then x. For example, y=1 and x=1 give about 0.785 (π/4),
            // and the default 0 for both gives 0.
            retValue = Mathf.Atan2(local_y,local_x);
            // retValue is set before this call, so anything reached through the base Execute
            // already sees the new result.
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Atan2(Float y, Float x)\r\n\r\nReturns the angle in radians whose Tan is y/x.\r\n\r\ny\r\nx\r\n";
        }
	}
}
