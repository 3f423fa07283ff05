/*
 * Constant node with no inputs whose single plug yields Vector4.zero, boxed as an object, each
 * time its getter is read.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector4))]
    [GlyphNode("Vector4/Zero", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Zero_Get")]
    public class GlyphVector4Zero_Get : GlyphNoOp
    {
        /// <summary>
        /// The string names the getter zero_GetData, so the two must match.
        /// </summary>
        [GlyphDataPlug(typeof(Vector4), "zero_GetData", true, "zero", false, false)]
		public GlyphDataPlug zeroPlug;
		
		public object zero_GetData()
        {
            return Vector4.zero;
        }

        public override string GetTooltip()
        {
            return "zero\r\n\r\nShorthand for writing Vector4(0,0,0,0).\r\n\r\n";
        }
    }
}
