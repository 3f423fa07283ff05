/*
 * Graph node that sets maximumLOD on a specific Shader when it executes. A shader must arrive
 * through the shader socket, while the LOD level comes from its socket or from the stored field.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/MaximumLOD", functionSignature = "MaximumLOD_Set")]
    [GlyphSupportsPlug(new[] { typeof(Shader), typeof(int) })]
    public class GlyphShaderMaximumLOD : GlyphOp
    {
        public UnityEngine.Shader _refTarget;
        [GlyphDataSocket(typeof(Shader), true, "Shader", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public int local_maximumLOD;
        [GlyphDataSocket(typeof(int), true, "maximumLOD", nameof(local_maximumLOD), false, true)]
        public GlyphDataSocket maximumLODSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {

            // Checked before the LOD value is touched, so a missing shader throws and nothing is
            // changed.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else { _refTarget = _refTargetSocket.GetData<UnityEngine.Shader>(); }

            // An inactive LOD socket leaves local_maximumLOD as it was, zero by default, and that
            // value is still written to the shader.
            if (maximumLODSocket.isItemActive) { local_maximumLOD = maximumLODSocket.GetData<int>(); }
            _refTarget.maximumLOD = local_maximumLOD;

            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "maximumLOD\r\n\r\n" +
                "Shader LOD level for this shader.\r\n\r\n";
        }
    }


}
