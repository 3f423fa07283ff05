/*
 * Graph node with no Execute step that exposes a Shader's renderQueue through a data plug. Each
 * request reads the shader from its socket and returns its render queue value.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/RenderQueue", functionSignature = "RenderQueue_Get")]
    [GlyphSupportsSocket(new[] { typeof(int) })]
    [GlyphSupportsPlug(new[] { typeof(Shader) })]
    public class GlyphShaderRenderQueue_Get : GlyphNoOp
    {
        public UnityEngine.Shader _refTarget;
        [GlyphDataSocket(typeof(Shader), true, "Shader", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(int), "renderQueue_GetData", true, "renderQueue", false, false)]
        public GlyphDataPlug renderQueuePlug;

        // Throws GlyphInvalidDataException when no shader item is active, since there is no
        // fallback shader. Otherwise the socket's shader is kept in _refTarget and its renderQueue
        // is read at call time, with no caching.
        public object renderQueue_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else { _refTarget = _refTargetSocket.GetData<UnityEngine.Shader>(); }
            return _refTarget.renderQueue;
        }
        public override string GetTooltip()
        {
            return "renderQueue\r\n\r\n" +
                "Render queue of this shader. (Read Only)\r\n\r\n";
        }
    }


}
