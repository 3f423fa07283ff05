/*
 * Assigns a float from the graph to a CanvasScaler's scaleFactor when this node executes. Execute
 * requires an active CanvasScaler socket. It prefers an active scaleFactor socket over the stored
 * local field, writes the value, and returns what base.Execute produces.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ScaleFactor",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ScaleFactor_Set"
    )]

    public class GlyphCanvasScalerScaleFactor : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This value is written when scaleFactorSocket is inactive. If it holds 1.5 and nothing is
        /// connected, the scaler gets 1.5. An active socket overwrites the field on each run.
        /// </summary>
        public float local_scaleFactor;

        [GlyphDataSocketAttribute(typeof(float), true, "scaleFactor", "local_scaleFactor")]
        public GlyphDataSocket scaleFactorSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // The target is checked first, so a failed run changes neither the stored fallback nor
            // the scaler.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (scaleFactorSocket.isItemActive)
                local_scaleFactor = scaleFactorSocket.GetData<float>();

            _refTarget.scaleFactor = local_scaleFactor;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"scaleFactor

Scales all UI elements in the Canvas by this factor.

";
        }
    }
}
