/*
 * Source node with no inputs whose plug returns Vector3.positiveInfinity, with
 * float.PositiveInfinity in every component, on each read. This vector is a neutral starting value
 * for a running Min, because Min(positiveInfinity, v) equals v for any finite v.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3))]
    [GlyphNode("Vector3/PositiveInfinity", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "PositiveInfinity_Get")]
    public class GlyphVector3PositiveInfinity_Get : GlyphNoOp
    {



        [GlyphDataPlug(typeof(Vector3), "positiveInfinity_GetData", true, 
            "positiveInfinity", false, false)]
        public GlyphDataPlug positiveInfinityPlug;

        public object positiveInfinity_GetData()
        {
            return Vector3.positiveInfinity;
        }

        public override string GetTooltip()
        {
            return "positiveInfinity\r\n\r\nShorthand for writing Vector3(float.PositiveInfinity, float.PositiveInfinity, float.PositiveInfinity).\r\n\r\n";
        }
    }
}
