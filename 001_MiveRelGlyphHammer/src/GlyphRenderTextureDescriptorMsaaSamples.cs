/*
 * Writes the msaaSamples count into a RenderTextureDescriptor. Execute needs the descriptor socket
 * to be active and updates local_msaaSamples from msaaSamplesSocket only if that socket is active.
 * It then assigns the count to the descriptor copy in _refTarget and runs the base execution;
 * ResultGetData hands that copy to the result plug.
 */
using System;
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/MsaaSamples", 100, 100, 0, 8, functionSignature = "MsaaSamples_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(System.Int32))]
    public class GlyphRenderTextureDescriptorMsaaSamples : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns whatever Execute last stored, boxed as object; before any run this is the
        /// default descriptor.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Not reset between runs: if msaaSamplesSocket is inactive on the first Execute,
        /// msaaSamples becomes 0, and after a 4 has been read once, later runs with the socket
        /// inactive keep writing 4.
        /// </summary>
        public int local_msaaSamples  = default(int);
        [GlyphDataSocket(typeof(System.Int32), true, "msaaSamples", sourceName = "local_msaaSamples")]
        public GlyphDataSocket msaaSamplesSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (msaaSamplesSocket.isItemActive)
                local_msaaSamples = msaaSamplesSocket.GetData<System.Int32>();

            _refTarget.msaaSamples = local_msaaSamples;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "msaaSamples\r\n\r\nThe multisample antialiasing level for the RenderTexture.\n\nSee RenderTexture.antiAliasing.\r\n\r\n";
        }
    }
}
