/*
 * Source node with no inputs whose plug returns the constant Vector3.one, (1, 1, 1). one_GetData
 * is evaluated on each read and keeps no state.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/One", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "One_Get")]
    public class GlyphVector3One_Get : GlyphNoOp
    {



        [GlyphDataPlug(typeof(Vector3), "one_GetData", true, "one", false, false)]
        public GlyphDataPlug onePlug;

        public object one_GetData()
        {
            return Vector3.one;
        }

        public override string GetTooltip()
        {
            return "one\r\n\r\nShorthand for writing Vector3(1, 1, 1).\r\n\r\n";
        }
    }
}
