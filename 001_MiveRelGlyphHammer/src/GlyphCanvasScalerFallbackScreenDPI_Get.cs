/*
 * Reads fallbackScreenDPI from a CanvasScaler on the target socket and offers it as a float data
 * plug. The value comes from fallbackScreenDPI_GetData, which the plug attribute names by string.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/FallbackScreenDPI",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "FallbackScreenDPI_Get"
    )]

    public class GlyphCanvasScalerFallbackScreenDPI_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(float), "fallbackScreenDPI_GetData", true, "fallbackScreenDPI")]
        public GlyphDataPlug fallbackScreenDPIPlug;

        
        /// <summary>
        /// Each call reads the socket again and overwrites _refTarget with the scaler found there.
        /// An inactive socket throws GlyphInvalidDataException, and an active one returns the
        /// current value boxed as object.
        /// </summary>
        public object fallbackScreenDPI_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.fallbackScreenDPI;
        }

        public override string GetTooltip()
        {
            return @"fallbackScreenDPI

The DPI to assume if the screen DPI is not known.

";
        }
    }
}
