/*
 * Assigns a Vector2 from the graph to a CanvasScaler's referenceResolution when this node
 * executes. Execute requires an active target socket. It takes the vector from
 * referenceResolutionSocket if that socket is active, otherwise from local_referenceResolution,
 * assigns it, and passes on the plugs from base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(UnityEngine.Vector2))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ReferenceResolution",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ReferenceResolution_Set"
    )]

    public class GlyphCanvasScalerReferenceResolution : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This vector is used when the value socket is inactive. Vector2 is a struct, so the
        /// scaler receives a copy, and later edits to this field change nothing until the next run.
        /// </summary>
        public UnityEngine.Vector2 local_referenceResolution;

        [GlyphDataSocketAttribute(typeof(UnityEngine.Vector2), true, "referenceResolution", "local_referenceResolution")]
        public GlyphDataSocket referenceResolutionSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // Validating the target first means an error leaves the stored vector and the scaler
            // as they were.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (referenceResolutionSocket.isItemActive)
                local_referenceResolution = referenceResolutionSocket.GetData<UnityEngine.Vector2>();

            _refTarget.referenceResolution = local_referenceResolution;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"referenceResolution

The resolution the UI layout is designed for.

";
        }
    }
}
