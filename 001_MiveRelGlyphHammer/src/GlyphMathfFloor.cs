/*
 * Exposes Mathf.Floor as a node with one float input f and a float output. Execute refreshes f
 * from its socket only when active, stores the rounded-down value, and then returns the base
 * class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Floor(Float f)
	/// 
	/// Returns the largest integer smaller to or equal to f.
	/// 
	/// f
	/// </summary>
    [GlyphNode("Mathf/Floor", functionSignature = "Floor (f)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfFloor : GlyphOp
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
            // Rounds toward negative infinity while staying a float. For example, 1.7 gives 1, and
            // -1.2 gives -2 rather than -1.
            retValue = Mathf.Floor(local_f);
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the stored result boxed as object, or 0 before any Execute.
        /// </summary>
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Floor(Float f)\r\n\r\nReturns the largest integer smaller to or equal to f.\r\n\r\nf\r\n";
        }
	}
}
