/*
 * Exposes the semantic meanings attached to a recognized phrase. semanticMeanings_GetData, which
 * the plug attribute names, needs an active target socket, reads the event args on every call, and
 * returns their semanticMeanings array.
 */
using System;
using UnityEngine;
using UnityEngine.Windows.Speech;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(PhraseRecognizedEventArgs) })]
    [GlyphSupportsSocket(new Type[] { typeof(SemanticMeaning) })]
    [GlyphNode("PhraseRecognizedEventArgs/SemanticMeanings", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SemanticMeanings_Get")]
    public class GlyphPhraseRecognizedEventArgsSemanticMeanings_Get : GlyphNoOp
    {
        public PhraseRecognizedEventArgs _refTarget;
        [GlyphDataSocket(typeof(PhraseRecognizedEventArgs), true, "PhraseRecognizedEventArgs", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The plug is typed by the element type SemanticMeaning and flagged isArrayConnector,
        // which matches the array that the getter returns.
        [GlyphDataPlug(typeof(SemanticMeaning), "semanticMeanings_GetData", true, "semanticMeanings", false, false, isArrayConnector = true)]
        public GlyphDataPlug semanticMeaningsPlug;

        public object semanticMeanings_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<PhraseRecognizedEventArgs>();
        // The array is returned as the property yields it, with no null or length check.
        return _refTarget.semanticMeanings;
        }
        public override string GetTooltip()
        {
            return "semanticMeanings\r\n\r\nA semantic meaning of recognized phrase.\r\n\r\n";
        }
    }
}
