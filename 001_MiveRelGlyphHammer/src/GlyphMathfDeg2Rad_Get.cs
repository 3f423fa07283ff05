/*
 * Provides Mathf.Deg2Rad as a node with no inputs and one float output.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Deg2Rad
	/// 
	/// Degrees-to-radians conversion constant (Read Only).
	/// 
	/// </summary>
    [GlyphNode("Mathf/Deg2Rad", functionSignature = "Deg2Rad_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfDeg2Rad_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "Deg2Rad_GetData", true, "Deg2Rad", false, false)]
        public GlyphDataPlug Deg2RadPlug;
        /// <summary>
        /// Reads the constant on every call, so no Execute step is needed first. The value is about
        /// 0.01745, and 90 degrees times it gives about 1.5708 radians.
        /// </summary>
        public object Deg2Rad_GetData()
        {
            return Mathf.Deg2Rad;
        }
	    public override string GetTooltip()
        {
		    return "Deg2Rad\r\n\r\nDegrees-to-radians conversion constant (Read Only).\r\n\r\n";
        }
	}
}
