/*
 * Provides Mathf.Infinity as a node with no inputs and one float output.
 */
using UnityEngine;
namespace MiveRel.GlyphHammer
{
    /// <summary>
	/// Infinity
	/// 
	/// A representation of positive infinity (Read Only).
	/// 
	/// </summary>
    [GlyphNode("Mathf/Infinity", functionSignature = "Infinity_Get")]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphMathfInfinity_Get : GlyphNoOp
    {
        [GlyphDataPlug(typeof(float), "Infinity_GetData", true, "Infinity", false, false)]
        public GlyphDataPlug InfinityPlug;
        /// <summary>
        /// Returns positive infinity on every call. Every finite float compares below it, so it
        /// works as a starting value when searching for a minimum.
        /// </summary>
        public object Infinity_GetData()
        {
            return Mathf.Infinity;
        }
	    public override string GetTooltip()
        {
		    return "Infinity\r\n\r\nA representation of positive infinity (Read Only).\r\n\r\n";
        }
	}
}
