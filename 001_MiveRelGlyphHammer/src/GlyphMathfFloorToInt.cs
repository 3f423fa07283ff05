/*
 * Exposes Mathf.FloorToInt as a node that reads a float f and outputs an int. Execute uses the
 * socket value when the socket is active and local_f otherwise. It stores the rounded-down int and
 * then returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Int Mathf.FloorToInt(Float f)
	/// 
	/// Returns the largest integer smaller to or equal to f.
	/// 
	/// f
	/// </summary>
    [GlyphNode("Mathf/FloorToInt", functionSignature = "FloorToInt (f)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphMathfFloorToInt : GlyphOp
    {
        public float local_f = default(float);
        [GlyphDataSocket(typeof(float), true, "f", "local_f", false, true, false)]
        public GlyphDataSocket fSocket;
        /// <summary>
        /// Declared int, matching the int type in the plug attribute below and in the class's
        /// socket-type attribute.
        /// </summary>
        public int retValue;
        [GlyphDataPlug(typeof(int), "ResultGetData", true, "Int32", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(fSocket.isItemActive)
            {
                local_f = fSocket.GetData<float>();
            }
            // For example, -2.5 gives -3 and 2.9 gives 2.
            retValue = Mathf.FloorToInt(local_f);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Int Mathf.FloorToInt(Float f)\r\n\r\nReturns the largest integer smaller to or equal to f.\r\n\r\nf\r\n";
        }
	}
}
