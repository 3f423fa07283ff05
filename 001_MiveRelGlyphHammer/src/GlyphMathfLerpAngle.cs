/*
 * Exposes Mathf.LerpAngle as a node that interpolates between two angles in degrees, a and b, by a
 * float t. Execute reads each active socket into its local field, stores the interpolated angle,
 * and returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.LerpAngle(Float a, Float b, Float t)
	/// 
	/// Same as Lerp but makes sure the values interpolate correctly when they wrap around 360 degrees.
	/// 
	/// a
	/// b
	/// t
	/// </summary>
    [GlyphNode("Mathf/LerpAngle", functionSignature = "LerpAngle (a, b, t)")]
    [GlyphSupportsPlug(typeof(float), typeof(float), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfLerpAngle : GlyphOp
    {
        public float local_a = default(float);
        [GlyphDataSocket(typeof(float), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;
        public float local_b = default(float);
        [GlyphDataSocket(typeof(float), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;
        /// <summary>
        /// Like t in Lerp, this is clamped to 0..1 by the call below.
        /// </summary>
        public float local_t = default(float);
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(aSocket.isItemActive)
            {
                local_a = aSocket.GetData<float>();
            }
            if(bSocket.isItemActive)
            {
                local_b = bSocket.GetData<float>();
            }
            if(tSocket.isItemActive)
            {
                local_t = tSocket.GetData<float>();
            }
            // Takes the short way round the circle. For example, a 350, b 10 and t 0.5 step 10 of
            // the 20 degrees between them and give 360 rather than 180. The output is not wrapped
            // back to 0, so 360 is returned as is.
            retValue = Mathf.LerpAngle(local_a,local_b,local_t);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.LerpAngle(Float a, Float b, Float t)\r\n\r\nSame as Lerp but makes sure the values interpolate correctly when they wrap around 360 degrees.\r\n\r\na\r\nb\r\nt\r\n";
        }
	}
}
