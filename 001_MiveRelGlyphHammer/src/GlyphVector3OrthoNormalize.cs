/*
 * Node that runs Vector3.OrthoNormalize on two stored vectors and exposes both results as Vector3
 * outputs. It declares no data sockets of its own. Execute passes normalValue and tangentValue by
 * reference, so the call rewrites those fields in place, and normalGetData and tangentGetData
 * return whatever the last run left there.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3), typeof(Vector3))]
    [GlyphNode("Vector3/OrthoNormalize", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "OrthoNormalize (normal, tangent)")]
    public class GlyphVector3OrthoNormalize : GlyphOp
    {
        public Vector3 normalValue;

        [GlyphDataPlug(typeof(Vector3), "normalGetData", true, "normal", 
            false, false)]
        public GlyphDataPlug normalPlug;
        public Vector3 tangentValue;

        [GlyphDataPlug(typeof(Vector3), "tangentGetData", true, "tangent", 
            false, false)]
        public GlyphDataPlug tangentPlug;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {

            // normal is normalized first, then tangent is made perpendicular to it and normalized.
            // Normal (2, 0, 0) with tangent (1, 1, 0) gives (1, 0, 0) and (0, 1, 0).
            Vector3.OrthoNormalize(ref normalValue, ref tangentValue);
            return base.Execute(addl);
        }

        public object normalGetData()
        {
            return normalValue;
        }

        public object tangentGetData()
        {
            return tangentValue;
        }

        public override string GetTooltip()
        {
            return "Void Vector3.OrthoNormalize(Vector3& normal, Vector3& tangent)\r\n\r\nMakes vectors normalized and orthogonal to each other.\r\n\r\nnormal\r\ntangent\r\n";
        }
    }
}
