/*
 * Exposes Mathf.ClosestPowerOfTwo as a node that takes one int and returns an int. Execute pulls
 * the value from its socket when that socket is active and otherwise uses local_value. It stores
 * the nearest power of two and returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Int Mathf.ClosestPowerOfTwo(Int value)
	/// 
	/// Returns the closest power of two value.
	/// 
	/// value
	/// </summary>
    [GlyphNode("Mathf/ClosestPowerOfTwo", functionSignature = "ClosestPowerOfTwo (value)")]
    [GlyphSupportsPlug(typeof(int))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphMathfClosestPowerOfTwo : GlyphOp
    {
        public int local_value = default(int);
        [GlyphDataSocket(typeof(int), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<int>();
            }
            // Picks whichever neighbouring power of two is nearer. For example, 5 gives 4 because
            // it is 1 above 4 and 3 below 8, while 7 gives 8.
            retValue = Mathf.ClosestPowerOfTwo(local_value);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Int Mathf.ClosestPowerOfTwo(Int value)\r\n\r\nReturns the closest power of two value.\r\n\r\nvalue\r\n";
        }
	}
}
