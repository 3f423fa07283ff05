/*
 * Reads referenceResolution from a CanvasScaler on the target socket and offers it as a Vector2
 * data plug. The value comes from referenceResolution_GetData, which the plug attribute names by
 * string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(UnityEngine.Vector2))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ReferenceResolution",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ReferenceResolution_Get"
    )]

    public class GlyphCanvasScalerReferenceResolution_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(UnityEngine.Vector2), "referenceResolution_GetData", true, "referenceResolution")]
        public GlyphDataPlug referenceResolutionPlug;

        
        /// <summary>
        /// Re-fetches the scaler on each call and throws GlyphInvalidDataException when the socket
        /// is inactive. The Vector2 is returned boxed as object, so a caller receives a copy, not a
        /// live view of the scaler's setting.
        /// </summary>
        public object referenceResolution_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.referenceResolution;
        }

        public override string GetTooltip()
        {
            return @"referenceResolution

The resolution the UI layout is designed for.

";
        }
    }
}
