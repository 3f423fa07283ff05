/*
 * Graph node that calls Stop on a connected WebCamTexture when it runs. It takes no other input
 * and afterwards hands control to the base GlyphOp execution.
 */
using UnityEngine;
using System;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer {
    [GlyphSupportsPlug(typeof(WebCamTexture))]
    [GlyphNode("Audio/WebCamTexture/Stop", 100, 100, functionSignature="Stop ()")]
    public class GlyphWebCamTextureStop : GlyphOp {
        public UnityEngine.WebCamTexture _refTarget;

        [GlyphDataSocket(typeof(UnityEngine.WebCamTexture), true, "WebCamTexture", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null) {
            // An inactive texture socket aborts the run with GlyphInvalidDataException before Stop
            // is called.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
    _refTarget = _refTargetSocket.GetData <UnityEngine.WebCamTexture>();
            _refTarget.Stop();
 return base.Execute(addl); } 
        public override string GetTooltip() {
            return "Void WebCamTexture.Stop()\r\n\r\nStops the camera.\r\n\r\n";
        }
    }

}
