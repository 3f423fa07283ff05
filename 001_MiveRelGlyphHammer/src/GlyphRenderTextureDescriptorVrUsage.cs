/*
 * Writes a VRTextureUsage value into a RenderTextureDescriptor. Execute takes the descriptor from
 * the priority socket and throws if that socket is inactive. It replaces local_vrUsage from
 * vrUsageSocket only when that socket is active, assigns the usage to the copy in _refTarget and
 * runs the base execution. The result plug returns the edited copy.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/VrUsage", 100, 100, 0, 8, functionSignature = "VrUsage_Set")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor), typeof(UnityEngine.VRTextureUsage))]
    public class GlyphRenderTextureDescriptorVrUsage : GlyphOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(UnityEngine.RenderTextureDescriptor), "ResultGetData", true, "RenderTextureDescriptor")]
        public GlyphDataPlug result;
        /// <summary>
        /// Kept across runs, so an inactive vrUsageSocket makes the node write the last usage read,
        /// or the enum's zero value if none has been read yet.
        /// </summary>
        public UnityEngine.VRTextureUsage local_vrUsage  = default(UnityEngine.VRTextureUsage);
        [GlyphDataSocket(typeof(UnityEngine.VRTextureUsage), true, "vrUsage", sourceName = "local_vrUsage")]
        public GlyphDataSocket vrUsageSocket;
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            if (vrUsageSocket.isItemActive)
                local_vrUsage = vrUsageSocket.GetData<UnityEngine.VRTextureUsage>();

            // Runs whether or not vrUsageSocket was active, so any vrUsage already in the incoming
            // descriptor is always replaced.
            _refTarget.vrUsage = local_vrUsage;
            return base.Execute(addl);
        }
        public override string GetTooltip()
        {
            return "vrUsage\r\n\r\nIf this RenderTexture is a VR eye texture used in stereoscopic rendering, this property decides what special rendering occurs, if any. Instead of setting this manually, use the value returned by XR.XRSettings.eyeTextureDesc|eyeTextureDesc or other VR functions returning a RenderTextureDescriptor.\r\n\r\n";
        }
    }
}
