/*
 * Assigns a float from the graph to a CanvasScaler's dynamicPixelsPerUnit when this node executes.
 * Execute needs an active CanvasScaler socket. It takes the value from its own socket if that
 * socket is active, otherwise from the stored local field, then writes it to the scaler and
 * returns whatever plugs base.Execute gives.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/DynamicPixelsPerUnit",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "DynamicPixelsPerUnit_Set"
    )]

    public class GlyphCanvasScalerDynamicPixelsPerUnit : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This value is used when the dynamicPixelsPerUnit socket is inactive. An active socket
        /// overwrites it on each run, so afterwards it holds the last value received.
        /// </summary>
        public float local_dynamicPixelsPerUnit;

        [GlyphDataSocketAttribute(typeof(float), true, "dynamicPixelsPerUnit", "local_dynamicPixelsPerUnit")]
        public GlyphDataSocket dynamicPixelsPerUnitSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // The target check runs first, so a missing CanvasScaler throws before the local value
            // changes or anything is written.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (dynamicPixelsPerUnitSocket.isItemActive)
                local_dynamicPixelsPerUnit = dynamicPixelsPerUnitSocket.GetData<float>();

            _refTarget.dynamicPixelsPerUnit = local_dynamicPixelsPerUnit;

            return base.Execute(addl);
        }

        /// <summary>
        /// Returns fixed help text: the property name, a blank line, then one descriptive sentence;
        /// the verbatim string keeps those line breaks.
        /// </summary>
        public override string GetTooltip()
        {
            return @"dynamicPixelsPerUnit

The amount of pixels per unit to use for dynamically created bitmaps in the UI, such as Text.

";
        }
    }
}
