/*
 * Exposes the recognition confidence of a PhraseRecognizedEventArgs value as a data plug.
 * confidence_GetData is the method named in the plug attribute. It requires an active target
 * socket, reads the event args from it on every call, and returns their confidence.
 */
using System;
using UnityEngine;
using UnityEngine.Windows.Speech;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(PhraseRecognizedEventArgs) })]
    [GlyphSupportsSocket(new Type[] { typeof(ConfidenceLevel) })]
    [GlyphNode("PhraseRecognizedEventArgs/Confidence", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Confidence_Get")]
    public class GlyphPhraseRecognizedEventArgsConfidence_Get : GlyphNoOp
    {
        public PhraseRecognizedEventArgs _refTarget;
        [GlyphDataSocket(typeof(PhraseRecognizedEventArgs), true, "PhraseRecognizedEventArgs", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(ConfidenceLevel), "confidence_GetData", true, "confidence", false, false)]
        public GlyphDataPlug confidencePlug;

        public object confidence_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<PhraseRecognizedEventArgs>();
        // The ConfidenceLevel enum value comes back boxed as object, matching the type declared on
        // the plug attribute; consumers need to unbox it as ConfidenceLevel.
        return _refTarget.confidence;
        }
        public override string GetTooltip()
        {
            return "confidence\r\n\r\nA measure of correct recognition certainty.\r\n\r\n";
        }
    }
}
