/*
 * Exposes how long a recognized phrase lasted as a TimeSpan plug. phraseDuration_GetData, named in
 * the plug attribute, throws when the target socket is inactive. Otherwise it reads the event args
 * anew on each call and returns their phraseDuration, so the value follows whatever the socket
 * currently supplies.
 */
using System;
using UnityEngine;
using UnityEngine.Windows.Speech;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(PhraseRecognizedEventArgs) })]
    [GlyphSupportsSocket(new Type[] { typeof(TimeSpan) })]
    [GlyphNode("PhraseRecognizedEventArgs/PhraseDuration", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PhraseDuration_Get")]
    public class GlyphPhraseRecognizedEventArgsPhraseDuration_Get : GlyphNoOp
    {
        public PhraseRecognizedEventArgs _refTarget;
        [GlyphDataSocket(typeof(PhraseRecognizedEventArgs), true, "PhraseRecognizedEventArgs", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(TimeSpan), "phraseDuration_GetData", true, "phraseDuration", false, false)]
        public GlyphDataPlug phraseDurationPlug;

        public object phraseDuration_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<PhraseRecognizedEventArgs>();
        // TimeSpan is a struct, so the returned object is a boxed TimeSpan and must be unboxed as
        // TimeSpan.
        return _refTarget.phraseDuration;
        }
        public override string GetTooltip()
        {
            return "phraseDuration\r\n\r\nThe time it took for the phrase to be uttered.\r\n\r\n";
        }
    }
}
