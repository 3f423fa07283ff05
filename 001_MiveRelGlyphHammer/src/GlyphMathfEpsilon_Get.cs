/*
 * Provides Mathf.Epsilon as a node with no inputs and one float output.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Epsilon
	/// 
	/// A tiny floating point value (Read Only).
	/// 
	/// </summary>
    [GlyphNode("Mathf/Epsilon", functionSignature = "Epsilon_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfEpsilon_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "Epsilon_GetData", true, "Epsilon", false, false)]
        public GlyphDataPlug EpsilonPlug;
        /// <summary>
        /// Returns the smallest positive float, about 1.4e-45. This is far smaller than the
        /// rounding error of ordinary float arithmetic.
        /// </summary>
        public object Epsilon_GetData()
        {
            return Mathf.Epsilon;
        }
	    public override string GetTooltip()
        {
		    return "Epsilon\r\n\r\nA tiny floating point value (Read Only).\r\n\r\n";
        }
	}
}
