/*
 * Source node with no inputs whose plug returns the constant Vector3.down, (0, -1, 0).
 * down_GetData is evaluated on each read and depends on no stored state.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Down", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "Down_Get")]
    public class GlyphVector3Down_Get : GlyphNoOp
    {



        [GlyphDataPlug(typeof(Vector3), "down_GetData", true, "down", false, 
            false)]
        public GlyphDataPlug downPlug;

        public object down_GetData()
        {
            return Vector3.down;
        }

        public override string GetTooltip()
        {
            return "down\r\n\r\nShorthand for writing Vector3(0, -1, 0).\r\n\r\n";
        }
    }
}
