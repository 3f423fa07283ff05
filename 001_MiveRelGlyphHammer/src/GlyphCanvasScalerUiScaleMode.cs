/*
 * Sets a CanvasScaler's uiScaleMode from a CanvasScaler.ScaleMode value when this node executes.
 * Execute requires an active CanvasScaler socket. It takes the mode from uiScaleModeSocket when
 * that socket is active, otherwise from local_uiScaleMode, writes it, and returns the plugs from
 * base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(UnityEngine.UI.CanvasScaler.ScaleMode))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/UiScaleMode",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "UiScaleMode_Set"
    )]

    public class GlyphCanvasScalerUiScaleMode : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This is the fallback mode written when the value socket is inactive. It holds the enum's
        /// zero value until assigned, and an active socket overwrites it on each run.
        /// </summary>
        public UnityEngine.UI.CanvasScaler.ScaleMode local_uiScaleMode;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler.ScaleMode), true, "uiScaleMode", "local_uiScaleMode")]
        public GlyphDataSocket uiScaleModeSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // Validating the target before reading the mode keeps a failed run from changing
            // local_uiScaleMode or the scaler.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (uiScaleModeSocket.isItemActive)
                local_uiScaleMode = uiScaleModeSocket.GetData<UnityEngine.UI.CanvasScaler.ScaleMode>();

            _refTarget.uiScaleMode = local_uiScaleMode;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"uiScaleMode

Determines how UI elements in the Canvas are scaled.

";
        }
    }
}
