/*
 * Graph node that exposes a WebCamTexture's videoRotationAngle as an int plug, with no execution
 * step. The plug attribute names videoRotationAngle_GetData, which looks up the texture afresh on
 * each call and returns the angle in degrees.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(WebCamTexture))]
    [GlyphSupportsSocket(typeof(System.Int32))]
    [GlyphNode("Audio/WebCamTexture/VideoRotationAngle", 100, 100, functionSignature="VideoRotationAngle_Get")]
    public class GlyphWebCamTextureVideoRotationAngle_Get : GlyphNoOp {
        public UnityEngine.WebCamTexture _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(System.Int32), "videoRotationAngle_GetData", true, "videoRotationAngle")]
        public GlyphDataPlug videoRotationAnglePlug;
        /// <summary>
        /// Throws GlyphInvalidDataException when the texture socket is inactive; the int is
        /// returned boxed as object.
        /// </summary>
        public System.Object videoRotationAngle_GetData() { if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.WebCamTexture>();
        return _refTarget.videoRotationAngle;
}
        /// <summary>
        /// Tooltip text is the member name, a blank line, then the description followed by two CRLF
        /// pairs.
        /// </summary>
        public override string GetTooltip() {
            return "videoRotationAngle\r\n\r\nReturns an clockwise angle (in degrees), which can be used to rotate a polygon so camera contents are shown in correct orientation.\r\n\r\n";
        }
    }

}
