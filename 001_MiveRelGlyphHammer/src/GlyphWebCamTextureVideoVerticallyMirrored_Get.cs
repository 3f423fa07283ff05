/*
 * Graph node that exposes a WebCamTexture's videoVerticallyMirrored flag on a bool plug and has no
 * execution step. The plug attribute names videoVerticallyMirrored_GetData, which looks up the
 * texture each time it is called.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(WebCamTexture))]
    [GlyphSupportsSocket(typeof(System.Boolean))]
    [GlyphNode("Audio/WebCamTexture/VideoVerticallyMirrored", 100, 100, functionSignature="VideoVerticallyMirrored_Get")]
    public class GlyphWebCamTextureVideoVerticallyMirrored_Get : GlyphNoOp {
        public UnityEngine.WebCamTexture _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Boolean), "videoVerticallyMirrored_GetData", true, "videoVerticallyMirrored")]
        public GlyphDataPlug videoVerticallyMirroredPlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when no texture is connected; the bool is returned
        /// boxed.
        /// </summary>
        public System.Object videoVerticallyMirrored_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.WebCamTexture>();
        return _refTarget.videoVerticallyMirrored;
}
        /// <summary>
        /// Tooltip text uses the same layout as the other nodes: the member name, a blank line,
        /// then the description.
        /// </summary>
        public override string GetTooltip() {
            return "videoVerticallyMirrored\r\n\r\nReturns if the texture image is vertically flipped.\r\n\r\n";
        }
    }

}
