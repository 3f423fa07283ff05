/*
 * Exposes the int overload of Mathf.Clamp as a node with int inputs (value, min and max) and an
 * int output. It registers under the same node path as the float version, Mathf/Clamp, and differs
 * only in the int types in its plug and socket attributes. Execute reads each active socket into
 * its field, clamps and stores the result, and then returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Int Mathf.Clamp(Int value, Int min, Int max)
	/// 
	/// Clamps value between min and max and returns value.
	/// 
	/// value
	/// min
	/// max
	/// </summary>
    [GlyphNode("Mathf/Clamp", functionSignature = "Clamp (value, min, max)")]
    [GlyphSupportsPlug(typeof(int), typeof(int), typeof(int))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphMathfClamp_1 : GlyphOp
    {
        /// <summary>
        /// Read with GetData&lt;int&gt;, so this socket is expected to deliver an int, whereas the
        /// float Clamp node reads float.
        /// </summary>
        public int local_value = default(int);
        [GlyphDataSocket(typeof(int), true, "value", "local_value", false, true, false)]
        public GlyphDataSocket valueSocket;
        public int local_min = default(int);
        [GlyphDataSocket(typeof(int), true, "min", "local_min", false, true, false)]
        public GlyphDataSocket minSocket;
        public int local_max = default(int);
        [GlyphDataSocket(typeof(int), true, "max", "local_max", false, true, false)]
        public GlyphDataSocket maxSocket;
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(valueSocket.isItemActive)
            {
                local_value = valueSocket.GetData<int>();
            }
            if(minSocket.isItemActive)
            {
                local_min = minSocket.GetData<int>();
            }
            if(maxSocket.isItemActive)
            {
                local_max = maxSocket.GetData<int>();
            }
            // Because all three arguments are int, the int overload of Mathf.Clamp is chosen. For
            // example, value 12, min 0 and max 10 give 10, with no float rounding involved.
            retValue = Mathf.Clamp(local_value,local_min,local_max);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Int Mathf.Clamp(Int value, Int min, Int max)\r\n\r\nClamps value between min and max and returns value.\r\n\r\nvalue\r\nmin\r\nmax\r\n";
        }
	}
}
