/*
 * Graph node that sets a WebCamTexture's requestedWidth from an int when it runs. Execute requires
 * the priority WebCamTexture socket and reads a new width only from an active width socket. It
 * then assigns the stored width and continues through the base GlyphOp execution.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(WebCamTexture), typeof(System.Int32))]
    [GlyphNode("Audio/WebCamTexture/RequestedWidth", 100, 100, functionSignature="RequestedWidth_Set")]
    public class GlyphWebCamTextureRequestedWidth : GlyphOp {
        public UnityEngine.WebCamTexture _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        /// The socket attribute below refers to this field by its name as a string.
        /// </summary>
        public System.Int32 local_requestedWidth;

        [GlyphDataSocket(typeof(System.Int32), true, "requestedWidth", "local_requestedWidth")]
        public GlyphDataSocket requestedWidthSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.WebCamTexture>();
                // An inactive socket keeps the last width, so 640 read on an earlier run is
                // assigned again.
                if (requestedWidthSocket.isItemActive) { local_requestedWidth = requestedWidthSocket.GetData<System.Int32>(); }
                _refTarget.requestedWidth = local_requestedWidth;
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "requestedWidth\r\n\r\nSet the requested width of the camera device.\r\n\r\n";
        }
    }

}
