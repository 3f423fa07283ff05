/*
 * Node that runs the three-vector Vector3.OrthoNormalize on stored normal, tangent and binormal
 * fields and exposes all three as Vector3 outputs. It shares the Vector3/OrthoNormalize path with
 * the two-vector node and is told apart by its functionSignature. Execute rewrites the fields in
 * place through ref, and each getter returns the field as the last run left it.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsSocket(typeof(Vector3), typeof(Vector3), typeof(Vector3))]
    [GlyphNode("Vector3/OrthoNormalize", 100, 100, 0, 8, 0, 20, 0, false, 
        false, false, true, functionSignature = "OrthoNormalize (normal, tangent, binormal)")]
    public class GlyphVector3OrthoNormalize_1 : GlyphOp
    {
        public Vector3 normalValue;

        [GlyphDataPlug(typeof(Vector3), "normalGetData", true, "normal", 
            false, false)]
        public GlyphDataPlug normalPlug;
        public Vector3 tangentValue;

        [GlyphDataPlug(typeof(Vector3), "tangentGetData", true, "tangent", 
            false, false)]
        public GlyphDataPlug tangentPlug;
        public Vector3 binormalValue;

        [GlyphDataPlug(typeof(Vector3), "binormalGetData", true, "binormal", 
            false, false)]
        public GlyphDataPlug binormalPlug;


        public override GlyphExecutionPlug[] Execute(object addl=null)
        {

            // The order matters. normal is normalized, tangent is made perpendicular to it, and
            // binormal is made perpendicular to both, with each result normalized. Normal (2, 0,
            // 0), tangent (1, 1, 0) and binormal (1, 1, 3) give (1, 0, 0), (0, 1, 0) and (0, 0,
            // 1).
            Vector3.OrthoNormalize(ref normalValue, ref tangentValue, ref binormalValue);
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

        public object binormalGetData()
        {
            return binormalValue;
        }

        public override string GetTooltip()
        {
            return "Void Vector3.OrthoNormalize(Vector3& normal, Vector3& tangent, Vector3& binormal)\r\n\r\nMakes vectors normalized and orthogonal to each other.\r\n\r\nnormal\r\ntangent\r\nbinormal\r\n";
        }
    }
}
