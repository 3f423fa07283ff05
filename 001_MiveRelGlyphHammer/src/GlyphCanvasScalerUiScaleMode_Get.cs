/*
 * Reads uiScaleMode from a CanvasScaler on the target socket and offers it as a
 * CanvasScaler.ScaleMode data plug. The attribute on the plug names uiScaleMode_GetData as a
 * string, so the method and that string must be renamed together.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(UnityEngine.UI.CanvasScaler.ScaleMode))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/UiScaleMode",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "UiScaleMode_Get"
    )]

    public class GlyphCanvasScalerUiScaleMode_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(UnityEngine.UI.CanvasScaler.ScaleMode), "uiScaleMode_GetData", true, "uiScaleMode")]
        public GlyphDataPlug uiScaleModePlug;

        
        /// <summary>
        /// Fetches the scaler again on every call and throws GlyphInvalidDataException when the
        /// socket is inactive. Otherwise it returns the current mode boxed as object.
        /// </summary>
        public object uiScaleMode_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.uiScaleMode;
        }

        public override string GetTooltip()
        {
            return @"uiScaleMode

Determines how UI elements in the Canvas are scaled.

";
        }
    }
}
