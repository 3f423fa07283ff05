/*
 * Graph node with no Execute step that exposes a Shader's maximumLOD through a data plug. Each
 * request reads the shader from its socket and returns its current LOD.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/MaximumLOD", functionSignature = "MaximumLOD_Get")]
    [GlyphSupportsSocket(new[] { typeof(int) })]
    [GlyphSupportsPlug(new[] { typeof(Shader) })]
    public class GlyphShaderMaximumLOD_Get : GlyphNoOp
    {
        public UnityEngine.Shader _refTarget;
        [GlyphDataSocket(typeof(Shader), true, "Shader", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "maximumLOD_GetData", true, "maximumLOD", false, false)]
        public GlyphDataPlug maximumLODPlug;

        // Throws GlyphInvalidDataException when the shader socket has no active item. Otherwise
        // the shader is stored in _refTarget and its maximumLOD is read live, so changes from the
        // setter node appear on the next request.
        public object maximumLOD_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else { _refTarget = _refTargetSocket.GetData<UnityEngine.Shader>(); }
            return _refTarget.maximumLOD;
        }
        public override string GetTooltip()
        {
            return "maximumLOD\r\n\r\n" +
                "Shader LOD level for this shader.\r\n\r\n";
        }
    }


}
