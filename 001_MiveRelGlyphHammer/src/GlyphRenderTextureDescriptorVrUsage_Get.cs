/*
 * Reads the vrUsage of a RenderTextureDescriptor in a node with no execution step, derived from
 * GlyphNoOp. The value is returned on demand by vrUsage_GetData, the getter named in vrUsagePlug's
 * attribute, so it reflects whatever descriptor the socket holds at that moment.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode("RenderTextureDescriptor/VrUsage", 100, 100, 0, 8, functionSignature = "VrUsage_Get")]
    [GlyphSupportsPlug(typeof(UnityEngine.RenderTextureDescriptor))]
    [GlyphSupportsSocket(typeof(UnityEngine.VRTextureUsage))]
    public class GlyphRenderTextureDescriptorVrUsage_Get : GlyphNoOp
    {
        public UnityEngine.RenderTextureDescriptor _refTarget;
        [GlyphDataSocket(typeof(UnityEngine.RenderTextureDescriptor), true, "RenderTextureDescriptor", sourceName = (string)null, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        [GlyphDataPlug(typeof(UnityEngine.VRTextureUsage), "vrUsage_GetData", true, "vrUsage")]
        public GlyphDataPlug vrUsagePlug;

        /// <summary>
        /// Throws GlyphInvalidDataException when the descriptor socket is inactive; otherwise it
        /// stores the descriptor in _refTarget and returns its usage boxed as object.
        /// </summary>
        public object vrUsage_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<UnityEngine.RenderTextureDescriptor>();
            return _refTarget.vrUsage;
        }
        public override string GetTooltip()
        {
            return "vrUsage\r\n\r\nIf this RenderTexture is a VR eye texture used in stereoscopic rendering, this property decides what special rendering occurs, if any. Instead of setting this manually, use the value returned by XR.XRSettings.eyeTextureDesc|eyeTextureDesc or other VR functions returning a RenderTextureDescriptor.\r\n\r\n";
        }
    }
}
