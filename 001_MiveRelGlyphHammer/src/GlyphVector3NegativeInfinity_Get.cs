/*
 * Source node with no inputs whose plug returns Vector3.negativeInfinity, with
 * float.NegativeInfinity in every component, on each read. This vector is a neutral starting value
 * for a running Max, because Max(negativeInfinity, v) equals v for any finite v.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/NegativeInfinity", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "NegativeInfinity_Get")]
    public class GlyphVector3NegativeInfinity_Get : GlyphNoOp
    {



        [GlyphDataPlug(typeof(Vector3), "negativeInfinity_GetData", true, 
            "negativeInfinity", false, false)]
        public GlyphDataPlug negativeInfinityPlug;

        public object negativeInfinity_GetData()
        {
            return Vector3.negativeInfinity;
        }

        public override string GetTooltip()
        {
            return "negativeInfinity\r\n\r\nShorthand for writing Vector3(float.NegativeInfinity, float.NegativeInfinity, float.NegativeInfinity).\r\n\r\n";
        }
    }
}
