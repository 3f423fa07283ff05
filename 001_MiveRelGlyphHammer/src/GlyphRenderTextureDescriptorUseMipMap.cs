/*
 * Turns mipmaps on or off in a RenderTextureDescriptor. Execute requires an active descriptor
 * socket and refreshes local_useMipMap from useMipMapSocket only when that socket is active. It
 * then sets the flag on the copy stored in _refTarget and hands control to the base execution, and
 * the result plug returns that edited copy.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/UseMipMap", 100, 100, 0, 8, functionSignature = "UseMipMap_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(System.Boolean))]
    public class GlyphRenderTextureDescriptorUseMipMap : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Persists between runs: if the socket is unconnected from the start, each Execute writes
        /// false; if true was read once, later runs with the socket inactive keep writing true.
        /// </summary>
        public bool local_useMipMap  = default(bool);
        [GlyphDataSocket(typeof(System.Boolean), true, "useMipMap", sourceName = "local_useMipMap")]
        public GlyphDataSocket useMipMapSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (useMipMapSocket.isItemActive)
                local_useMipMap = useMipMapSocket.GetData<System.Boolean>();

            // Applied without any condition, so the descriptor's own useMipMap is always replaced
            // by local_useMipMap.
            _refTarget.useMipMap = local_useMipMap;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "useMipMap\r\n\r\nRender texture has mipmaps when this flag is set.\n\nSee RenderTexture.useMipMap.\r\n\r\n";
        }
    }
}
