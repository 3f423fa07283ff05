/*
 * Graph node with no Execute step that reports whether a given Shader is supported. Each request
 * through the plug reads the shader from its socket and returns its isSupported flag.
 */
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("Shader/IsSupported", functionSignature = "IsSupported_Get")]
    [GlyphSupportsSocket(new[] { typeof(bool) })]
    [GlyphSupportsPlug(new[] { typeof(Shader) })]
    public class GlyphShaderIsSupported_Get : GlyphNoOp
    {

        public UnityEngine.Shader _refTarget;
        [GlyphDataSocket(typeof(Shader), true, "Shader", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(bool), "isSupported_GetData", true, "isSupported", false, false)]
        public GlyphDataPlug isSupportedPlug;

        // Fails with GlyphInvalidDataException when no shader item is active, since there is no
        // fallback shader. Otherwise the socket's shader is copied into _refTarget and queried at
        // call time.
        public object isSupported_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }
            else { _refTarget = _refTargetSocket.GetData<UnityEngine.Shader>(); }
            return _refTarget.isSupported;
        }
        public override string GetTooltip()
        {
            return "isSupported\r\n\r\n" +
                "Can this shader run on the end-users graphics card? (Read Only)\r\n\r\n";
        }
    }


}
