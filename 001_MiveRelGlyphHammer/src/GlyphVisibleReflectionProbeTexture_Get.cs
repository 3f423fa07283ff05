/*
 * Outputs the texture of a VisibleReflectionProbe as graph data. The texture plug's attribute
 * names texture_GetData, which requires an active probe socket, caches the fetched probe in
 * _refTarget and returns its texture. The node has no effect when executed.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer {

    [GlyphSupportsSocket(typeof(UnityEngine.Texture))]
    [GlyphSupportsPlug(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe))]
    [GlyphNode("VisibleReflectionProbe/Texture", 100, 100, functionSignature="Texture_Get")]
    public class GlyphVisibleReflectionProbeTexture_Get : GlyphNoOp {

        public UnityEngine.Experimental.Rendering.VisibleReflectionProbe _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.Experimental.Rendering.VisibleReflectionProbe), true, "VisibleReflectionProbe", null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(UnityEngine.Texture), "texture_GetData", true, "texture", false, false)]
        public GlyphDataPlug texturePlug;

        public object texture_GetData() {
            // Reading without an active probe socket throws instead of returning a null texture.
            if (!this._refTargetSocket.isItemActive) {
                throw new GlyphInvalidDataException(this._refTargetSocket);
            }
            this._refTarget = this._refTargetSocket.GetData<UnityEngine.Experimental.Rendering.VisibleReflectionProbe>();
            // The Texture reference is returned directly. No texture is created or copied here.
            return this._refTarget.texture;
        }
        public override string GetTooltip() {
            return "texture\r\n\r\nProbe texture.\r\n\r\n";
        }
    }

}
