using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.LerpUnclamped(Float a, Float b, Float t)
	/// 
	/// Linearly interpolates between a and b by t with no limit to t.
	/// 
	/// aThe start value.
	/// bThe end value.
	/// tThe interpolation between the two floats.
	/// The float value as a result from the linear interpolation.
	/// </summary>
    [GlyphNode("Mathf/LerpUnclamped", functionSignature = "LerpUnclamped (a, b, t)")]
    [GlyphSupportsPlug(typeof(float), typeof(float), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfLerpUnclamped : GlyphOp
    {
        /// <summary>
        /// Each of the three inputs falls back to its stored field when its socket is inactive.
        /// </summary>
        public float local_a = default(float);
        [GlyphDataSocket(typeof(float), true, "a", "local_a", false, true, false)]
        public GlyphDataSocket aSocket;
        public float local_b = default(float);
        [GlyphDataSocket(typeof(float), true, "b", "local_b", false, true, false)]
        public GlyphDataSocket bSocket;
        public float local_t = default(float);
        [GlyphDataSocket(typeof(float), true, "t", "local_t", false, true, false)]
        public GlyphDataSocket tSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Every socket is read before the call, so the inputs match within a run.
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
            // t is not clamped here. For example, (0, 10, 2) gives 20 and (0, 10, -1) gives -10.
            retValue = Mathf.LerpUnclamped(local_a,local_b,local_t);
            return base.Execute(addl);
        }
        /// <summary>
        /// Returns the cached result from the last Execute.
        /// </summary>
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.LerpUnclamped(Float a, Float b, Float t)\r\n\r\nLinearly interpolates between a and b by t with no limit to t.\r\n\r\naThe start value.\r\nbThe end value.\r\ntThe interpolation between the two floats.\r\nThe float value as a result from the linear interpolation.\r\n";
        }
	}
}
