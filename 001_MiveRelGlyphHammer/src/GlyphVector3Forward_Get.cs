/*
 * Source node with no inputs whose plug returns the constant Vector3.forward, (0, 0, 1).
 * forward_GetData is evaluated on each read and keeps no state between reads.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/Forward", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "Forward_Get")]
    public class GlyphVector3Forward_Get : GlyphNoOp
    {



        [GlyphDataPlug(typeof(Vector3), "forward_GetData", true, "forward", 
            false, false)]
        public GlyphDataPlug forwardPlug;

        public object forward_GetData()
        {
            return Vector3.forward;
        }

        public override string GetTooltip()
        {
            return "forward\r\n\r\nShorthand for writing Vector3(0, 0, 1).\r\n\r\n";
        }
    }
}
