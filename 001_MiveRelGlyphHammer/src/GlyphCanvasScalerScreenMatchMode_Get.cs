/*
 * Reads screenMatchMode from a CanvasScaler on the target socket and offers it as a
 * CanvasScaler.ScreenMatchMode data plug. The value comes from screenMatchMode_GetData, which the
 * plug attribute refers to by its name as a string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ScreenMatchMode",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ScreenMatchMode_Get"
    )]

    public class GlyphCanvasScalerScreenMatchMode_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode), "screenMatchMode_GetData", true, "screenMatchMode")]
        public GlyphDataPlug screenMatchModePlug;

        
        /// <summary>
        /// Reads the socket again on each call and records the scaler in _refTarget. An inactive
        /// socket throws GlyphInvalidDataException, and the enum is returned boxed as object.
        /// </summary>
        public object screenMatchMode_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.screenMatchMode;
        }

        public override string GetTooltip()
        {
            return @"screenMatchMode

A mode used to scale the canvas area if the aspect ratio of the current resolution doesn't fit the reference resolution.

";
        }
    }
}
