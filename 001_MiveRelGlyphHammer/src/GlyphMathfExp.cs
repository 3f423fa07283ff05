/*
 * Exposes Mathf.Exp as a node that takes a float power and outputs e raised to that power. Execute
 * updates power from its socket when active, stores the result, and returns the base class's
 * Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Exp(Float power)
	/// 
	/// Returns e raised to the specified power.
	/// 
	/// power
	/// </summary>
    [GlyphNode("Mathf/Exp", functionSignature = "Exp (power)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfExp : GlyphOp
    {
        public float local_power = default(float);
        [GlyphDataSocket(typeof(float), true, "power", "local_power", false, true, false)]
        public GlyphDataSocket powerSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(powerSocket.isItemActive)
            {
                local_power = powerSocket.GetData<float>();
            }
            // Exp(0) is 1 and Exp(1) is about 2.718. A power above about 88.7 exceeds the float
            // range and gives positive infinity, and large negative powers give 0.
            retValue = Mathf.Exp(local_power);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Exp(Float power)\r\n\r\nReturns e raised to the specified power.\r\n\r\npower\r\n";
        }
	}
}
