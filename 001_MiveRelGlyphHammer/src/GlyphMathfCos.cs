/*
 * Exposes Mathf.Cos as a node with one float input f and one float output. Execute refreshes f
 * from its socket when active, stores the cosine, and returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.Cos(Float f)
	/// 
	/// Returns the cosine of angle f in radians.
	/// 
	/// f
	/// </summary>
    [GlyphNode("Mathf/Cos", functionSignature = "Cos (f)")]
    [GlyphSupportsPlug(typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfCos : GlyphOp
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
            // f is in radians, so an angle in degrees must first be multiplied by Deg2Rad. Cos(0)
            // is 1 and Cos(π) is -1, so the default f of 0 yields 1.
            retValue = Mathf.Cos(local_f);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.Cos(Float f)\r\n\r\nReturns the cosine of angle f in radians.\r\n\r\nf\r\n";
        }
	}
}
