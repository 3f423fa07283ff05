/*
 * Exposes Mathf.Ceil as a node that takes one float f and produces a float. Execute refreshes f
 * from its socket when that socket is active, rounds up, stores the result, and then returns
 * whatever the base class's Execute returns.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Ceil(Float f)
	/// 
	/// Returns the smallest integer greater to or equal to f.
	/// 
	/// f
	/// </summary>
    [GlyphNode("Mathf/Ceil", functionSignature = "Ceil (f)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfCeil : GlyphOp
    {
        public float local_f = default(float);
        [GlyphDataSocket(typeof(float), true, "f", "local_f", false, true, false)]
        public GlyphDataSocket fSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(fSocket.isItemActive)
            {
                local_f = fSocket.GetData<float>();
            }
            // Rounds toward positive infinity but stays a float. For example, 1.2 gives 2 and -1.2
            // gives -1.
            retValue = Mathf.Ceil(local_f);
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the boxed result of the latest Execute, or 0 if Execute has not yet run.
        /// </summary>
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Ceil(Float f)\r\n\r\nReturns the smallest integer greater to or equal to f.\r\n\r\nf\r\n";
        }
	}
}
