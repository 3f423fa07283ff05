/*
 * Sets a CanvasScaler's screenMatchMode from a CanvasScaler.ScreenMatchMode value when this node
 * executes. Execute first demands an active target socket. It then reads the enum from
 * screenMatchModeSocket if active, or else uses local_screenMatchMode, assigns it, and returns the
 * plugs given by base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ScreenMatchMode",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ScreenMatchMode_Set"
    )]

    public class GlyphCanvasScalerScreenMatchMode : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This enum is applied while screenMatchModeSocket is inactive. It starts at the enum's
        /// zero value unless set elsewhere, and each run with an active socket replaces it with the
        /// incoming mode.
        /// </summary>
        public UnityEngine.UI.CanvasScaler.ScreenMatchMode local_screenMatchMode;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler.ScreenMatchMode), true, "screenMatchMode", "local_screenMatchMode")]
        public GlyphDataSocket screenMatchModeSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // The check comes before the mode is read, so an invalid target throws with the stored
            // mode and the scaler unchanged.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (screenMatchModeSocket.isItemActive)
                local_screenMatchMode = screenMatchModeSocket.GetData<UnityEngine.UI.CanvasScaler.ScreenMatchMode>();

            _refTarget.screenMatchMode = local_screenMatchMode;

            return base.Execute(addl);
        }

        /// <summary>
        /// The verbatim string keeps its line breaks: the property name, a blank line, then one
        /// sentence of description.
        /// </summary>
        public override string GetTooltip()
        {
            return @"screenMatchMode

A mode used to scale the canvas area if the aspect ratio of the current resolution doesn't fit the reference resolution.

";
        }
    }
}
