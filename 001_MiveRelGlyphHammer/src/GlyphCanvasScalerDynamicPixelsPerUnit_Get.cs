/*
 * Reads dynamicPixelsPerUnit from a CanvasScaler on the target socket and offers it through a
 * float data plug. The attribute on the plug names dynamicPixelsPerUnit_GetData as a string, so
 * the method and that string must be renamed together.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/DynamicPixelsPerUnit",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "DynamicPixelsPerUnit_Get"
    )]

    public class GlyphCanvasScalerDynamicPixelsPerUnit_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(float), "dynamicPixelsPerUnit_GetData", true, "dynamicPixelsPerUnit")]
        public GlyphDataPlug dynamicPixelsPerUnitPlug;

        
        /// <summary>
        /// Fetches the target again on every call, so the result comes from whichever scaler is on
        /// the socket now. An inactive socket throws GlyphInvalidDataException, and the float is
        /// returned boxed as object.
        /// </summary>
        public object dynamicPixelsPerUnit_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.dynamicPixelsPerUnit;
        }

        public override string GetTooltip()
        {
            return @"dynamicPixelsPerUnit

The amount of pixels per unit to use for dynamically created bitmaps in the UI, such as Text.

";
        }
    }
}
