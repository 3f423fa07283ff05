/*
 * Outputs a Camera's pixelWidth as a boxed int, fetching the Camera from its priority socket on
 * every pull. Only a getter node exists, since the property is read-only.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        @"Camera/PixelWidth",
        100, 100,functionSignature="PixelWidth_Get")]
    [GlyphSupportsPlug(typeof(Camera))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphCameraPixelWidth_Get : GlyphNoOp
    {
        public Camera _refTarget;
        [GlyphDataPlug(typeof(int),nameof(pixelWidth_GetData), label: "pixelWidth")]
        public GlyphDataPlug pixelWidthPlug;
        [GlyphDataSocket(typeof(Camera),true,"Camera",null,false,true,false,hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object pixelWidth_GetData()
        {
            // Missing Camera input throws GlyphInvalidDataException instead of producing a default
            // width.
            if (!_refTargetSocket.isItemActive) throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = _refTargetSocket.GetData<Camera>();

            return _refTarget.pixelWidth;
        }
        public override string GetTooltip() =>
            @"pixelWidth

How wide is the camera in pixels (not accounting for dynamic resolution scaling) (Read Only).

";
    }
}
