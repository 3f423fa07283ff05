/*
 * Reads referencePixelsPerUnit from a CanvasScaler on the target socket and offers it as a float
 * data plug. The attribute on the plug names referencePixelsPerUnit_GetData as a string, so
 * renaming that method also means changing the string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ReferencePixelsPerUnit",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ReferencePixelsPerUnit_Get"
    )]

    public class GlyphCanvasScalerReferencePixelsPerUnit_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(float), "referencePixelsPerUnit_GetData", true, "referencePixelsPerUnit")]
        public GlyphDataPlug referencePixelsPerUnitPlug;

        
        /// <summary>
        /// Fetches the scaler from the socket on each call, so a swapped target is picked up
        /// immediately. It throws GlyphInvalidDataException when the socket is inactive and
        /// otherwise returns the float boxed as object.
        /// </summary>
        public object referencePixelsPerUnit_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.referencePixelsPerUnit;
        }

        public override string GetTooltip()
        {
            return @"referencePixelsPerUnit

If a sprite has this 'Pixels Per Unit' setting, then one pixel in the sprite will cover one unit in the UI.

";
        }
    }
}
