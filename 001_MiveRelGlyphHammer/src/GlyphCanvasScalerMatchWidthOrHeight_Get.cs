/*
 * Reads matchWidthOrHeight from a CanvasScaler on the target socket and offers it as a float data
 * plug. The attribute on the plug names matchWidthOrHeight_GetData as a string, which ties that
 * name to the method below.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler))]

    [GlyphSupportsSocket(typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/MatchWidthOrHeight",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "MatchWidthOrHeight_Get"
    )]

    public class GlyphCanvasScalerMatchWidthOrHeight_Get : GlyphNoOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(float), "matchWidthOrHeight_GetData", true, "matchWidthOrHeight")]
        public GlyphDataPlug matchWidthOrHeightPlug;

        
        /// <summary>
        /// Resolves the scaler again on every call rather than keeping an earlier one. It throws
        /// GlyphInvalidDataException when the target socket is inactive and otherwise returns the
        /// float boxed as object.
        /// </summary>
        public object matchWidthOrHeight_GetData()
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            return _refTarget.matchWidthOrHeight;
        }

        public override string GetTooltip()
        {
            return @"matchWidthOrHeight

Setting to scale the Canvas to match the width or height of the reference resolution, or a combination.

";
        }
    }
}
