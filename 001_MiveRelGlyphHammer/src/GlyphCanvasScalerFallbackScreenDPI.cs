/*
 * Assigns a float from the graph to a CanvasScaler's fallbackScreenDPI when this node executes.
 * Execute rejects an inactive CanvasScaler socket. It prefers a connected value socket over the
 * stored local field, writes the result, and returns the plugs produced by base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/FallbackScreenDPI",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "FallbackScreenDPI_Set"
    )]

    public class GlyphCanvasScalerFallbackScreenDPI : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This value is written when fallbackScreenDPISocket is inactive. For example, if the
        /// field holds 96 and no socket feeds it, the scaler gets 96.
        /// </summary>
        public float local_fallbackScreenDPI;

        [GlyphDataSocketAttribute(typeof(float), true, "fallbackScreenDPI", "local_fallbackScreenDPI")]
        public GlyphDataSocket fallbackScreenDPISocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // Checking the target before reading the value means a failed run leaves both
            // local_fallbackScreenDPI and the scaler unchanged.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (fallbackScreenDPISocket.isItemActive)
                local_fallbackScreenDPI = fallbackScreenDPISocket.GetData<float>();

            _refTarget.fallbackScreenDPI = local_fallbackScreenDPI;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"fallbackScreenDPI

The DPI to assume if the screen DPI is not known.

";
        }
    }
}
