/*
 * Reads scaleFactor from a CanvasScaler on the target socket and offers it as a float data plug.
 * The attribute on the plug names scaleFactor_GetData as a string, so that method must keep that
 * name.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ScaleFactor",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ScaleFactor_Get"
    )]

    public class GlyphCanvasScalerScaleFactor_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(float), "scaleFactor_GetData", true, "scaleFactor")]
        public GlyphDataPlug scaleFactorPlug;

        
        /// <summary>
        /// Resolves the scaler again on every call. It throws GlyphInvalidDataException if the
        /// socket is inactive and otherwise returns the float boxed as object.
        /// </summary>
        public object scaleFactor_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.scaleFactor;
        }

        public override string GetTooltip()
        {
            return @"scaleFactor

Scales all UI elements in the Canvas by this factor.

";
        }
    }
}
