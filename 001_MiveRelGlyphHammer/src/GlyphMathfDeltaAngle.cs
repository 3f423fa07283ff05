/*
 * Exposes Mathf.DeltaAngle as a node that takes two float angles in degrees, current and target,
 * and outputs their shortest signed difference. Execute reads each active socket into its local
 * field, computes and stores the difference, and then returns the base class's Execute result.
 */
using System;
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Float Mathf.DeltaAngle(Float current, Float target)
	/// 
	/// Calculates the shortest difference between two given angles given in degrees.
	/// 
	/// current
	/// target
	/// </summary>
    [GlyphNode("Mathf/DeltaAngle", functionSignature = "DeltaAngle (current, target)")]
    [GlyphSupportsPlug(typeof(float), typeof(float))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfDeltaAngle : GlyphOp
    {
        /// <summary>
        /// Argument order matters. The result is measured from current to target, so swapping the
        /// two flips its sign.
        /// </summary>
        public float local_current = default(float);
        [GlyphDataSocket(typeof(float), true, "current", "local_current", false, true, false)]
        public GlyphDataSocket currentSocket;
        public float local_target = default(float);
        [GlyphDataSocket(typeof(float), true, "target", "local_target", false, true, false)]
        public GlyphDataSocket targetSocket;
        public float retValue;
        [GlyphDataPlug(typeof(float), "ResultGetData", true, "Single", false, false)]
        public GlyphDataPlug result;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if(currentSocket.isItemActive)
            {
                local_current = currentSocket.GetData<float>();
            }
            if(targetSocket.isItemActive)
            {
                local_target = targetSocket.GetData<float>();
            }
            // Wraps across 360 degrees. For example, current 10 and target 350 give -20 rather
            // than 340, while current 350 and target 10 give 20. Results stay within -180 to 180.
            retValue = Mathf.DeltaAngle(local_current,local_target);
            return base.Execute(addl);
        }
        public object ResultGetData()
        {
				return retValue;
        }
	    public override string GetTooltip()
        {
		    return "Float Mathf.DeltaAngle(Float current, Float target)\r\n\r\nCalculates the shortest difference between two given angles given in degrees.\r\n\r\ncurrent\r\ntarget\r\n";
        }
	}
}
