/*
 * Exposes Mathf.IsPowerOfTwo as a node that takes an int and outputs a bool. Execute reads the int
 * from its socket when active, stores the test result, and returns the base class's Execute
 * result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Bool Mathf.IsPowerOfTwo(Int value)
	/// 
	/// Returns true if the value is power of two.
	/// 
	/// value
	/// </summary>
    [GlyphNode("Mathf/IsPowerOfTwo", functionSignature = "IsPowerOfTwo (value)")]
    [GlyphSupportsPlug(typeof(int))]
    [GlyphSupportsSocket(typeof(bool))]
    public class GlyphMathfIsPowerOfTwo : GlyphOp
    {
        public int local_value = default(int);
        [GlyphDataSocket(typeof(int), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;
        /// <summary>
        /// Starts false and holds the last test result. The plug below declares bool to match.
        /// </summary>
        public bool retValue;
        [GlyphDataPlug(typeof(bool), "ResultGetData", true, "Boolean", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<int>();
            }
            // For example, 8 and 1 give true, and 6 gives false.
            retValue = Mathf.IsPowerOfTwo(local_value);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Bool Mathf.IsPowerOfTwo(Int value)\r\n\r\nReturns true if the value is power of two.\r\n\r\nvalue\r\n";
        }
	}
}
