/*
 * Assigns a float from the graph to a CanvasScaler's matchWidthOrHeight when this node executes.
 * The CanvasScaler socket must be active. The value comes from its socket when that socket is
 * active, or else from local_matchWidthOrHeight. After the assignment, base.Execute supplies the
 * plugs this node returns.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/MatchWidthOrHeight",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "MatchWidthOrHeight_Set"
    )]

    public class GlyphCanvasScalerMatchWidthOrHeight : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This value applies while matchWidthOrHeightSocket is inactive. Each run with an active
        /// socket replaces it, so a later unconnected run reuses the last value received.
        /// </summary>
        public float local_matchWidthOrHeight;

        [GlyphDataSocketAttribute(typeof(float), true, "matchWidthOrHeight", "local_matchWidthOrHeight")]
        public GlyphDataSocket matchWidthOrHeightSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // This runs before the value is read, so an invalid target throws without changing the
            // stored fallback.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (matchWidthOrHeightSocket.isItemActive)
                local_matchWidthOrHeight = matchWidthOrHeightSocket.GetData<float>();

            _refTarget.matchWidthOrHeight = local_matchWidthOrHeight;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"matchWidthOrHeight

Setting to scale the Canvas to match the width or height of the reference resolution, or a combination.

";
        }
    }
}
