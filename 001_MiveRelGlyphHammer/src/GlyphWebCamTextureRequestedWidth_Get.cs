/*
 * Graph node that exposes a WebCamTexture's requestedWidth on an int plug and has no execution
 * step. The plug attribute names requestedWidth_GetData, which looks up the texture on each call.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(WebCamTexture))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNode("Audio/WebCamTexture/RequestedWidth", 100, 100, functionSignature="RequestedWidth_Get")]
    public class GlyphWebCamTextureRequestedWidth_Get : GlyphNoOp {
        public UnityEngine.WebCamTexture _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Int32), "requestedWidth_GetData", true, "requestedWidth")]
        public GlyphDataPlug requestedWidthPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when no texture is connected; the int is returned
        /// boxed.
        /// </summary>
        public System.Object requestedWidth_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.WebCamTexture>();
        return _refTarget.requestedWidth;
}
        public override string GetTooltip() {
            return "requestedWidth\r\n\r\nSet the requested width of the camera device.\r\n\r\n";
        }
    }

}
