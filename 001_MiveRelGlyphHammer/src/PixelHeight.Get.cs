/*
 * Outputs a Camera's pixelHeight as a boxed int, resolving the Camera from its priority socket on
 * each pull. Only a getter node is defined, matching the property's read-only nature.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/PixelHeight",
        100, 100,functionSignature="PixelHeight_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphCameraPixelHeight_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(int),nameof(pixelHeight_GetData), label: "pixelHeight")]
        public GlyphDataPlug pixelHeightPlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object pixelHeight_GetData()
        {
            // An unconnected or inactive Camera socket throws rather than yielding zero.
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            return _refTarget.pixelHeight;
        }
        public override string GetTooltip() =>
            @"pixelHeight

How tall is the camera in pixels (not accounting for dynamic resolution scaling) (Read Only).

";
    }
}
