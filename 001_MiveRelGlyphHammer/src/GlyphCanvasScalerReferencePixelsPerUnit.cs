/*
 * Assigns a float from the graph to a CanvasScaler's referencePixelsPerUnit when this node
 * executes. Execute first requires an active CanvasScaler socket. It then takes the value from
 * referencePixelsPerUnitSocket if active, or else from the stored local field, writes it to the
 * scaler, and returns the plugs from base.Execute.
 */
using UnityEngine;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(typeof(UnityEngine.UI.CanvasScaler), typeof(float))]

    [GlyphNodeAttribute(
        "UI/CanvasScaler/ReferencePixelsPerUnit",
        posX: 100,
        posY: 100,
        postfixNodeName: true,
        deprecatedNamespaceNames: null,
        functionSignature = "ReferencePixelsPerUnit_Set"
    )]

    public class GlyphCanvasScalerReferencePixelsPerUnit : GlyphOp
    {
        public UnityEngine.UI.CanvasScaler _refTarget;

        [GlyphDataSocketAttribute(typeof(UnityEngine.UI.CanvasScaler), true, "CanvasScaler", hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        
        /// <summary>
        /// This value is written whenever the value socket is inactive. For example, if it holds
        /// 100 and the socket is unconnected, the scaler receives 100. An active socket replaces
        /// the field on each run.
        /// </summary>
        public float local_referencePixelsPerUnit;

        [GlyphDataSocketAttribute(typeof(float), true, "referencePixelsPerUnit", "local_referencePixelsPerUnit")]
        public GlyphDataSocket referencePixelsPerUnitSocket;

        
        public override GlyphExecutionPlug [] Execute(object addl = null)
        {
            // The target is validated before any value is read, so a missing scaler leaves
            // local_referencePixelsPerUnit untouched.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.CanvasScaler>();

            if (referencePixelsPerUnitSocket.isItemActive)
                local_referencePixelsPerUnit = referencePixelsPerUnitSocket.GetData<float>();

            _refTarget.referencePixelsPerUnit = local_referencePixelsPerUnit;

            return base.Execute(addl);
        }

        /// <summary>
        /// The verbatim string holds the property name, a blank line and a one-sentence
        /// description, with its line breaks kept.
        /// </summary>
        public override string GetTooltip()
        {
            return @"referencePixelsPerUnit

If a sprite has this 'Pixels Per Unit' setting, then one pixel in the sprite will cover one unit in the UI.

";
        }
    }
}
