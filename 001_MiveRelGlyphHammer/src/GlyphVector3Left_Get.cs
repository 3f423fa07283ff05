/*
 * Source node with no inputs whose plug returns the constant Vector3.left, (-1, 0, 0).
 * left_GetData is evaluated on each read and keeps no state between reads.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Left", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "Left_Get")]
    public class GlyphVector3Left_Get : GlyphNoOp
    {



        [GlyphDataPlug(typeof(Vector3), "left_GetData", true, "left", false, 
            false)]
        public GlyphDataPlug leftPlug;

        public object left_GetData()
        {
            return Vector3.left;
        }

        public override string GetTooltip()
        {
            return "left\r\n\r\nShorthand for writing Vector3(-1, 0, 0).\r\n\r\n";
        }
    }
}
