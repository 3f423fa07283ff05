/*
 * Exposes the start time of a recognized phrase as a DateTime plug. phraseStartTime_GetData is
 * named by the plug attribute and is evaluated each time the plug is read. It needs an active
 * target socket, otherwise it throws GlyphInvalidDataException, and it returns the phraseStartTime
 * of the event args read at that moment.
 */
using System;
using UnityEngine;
using UnityEngine.Windows.Speech;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(PhraseRecognizedEventArgs) })]
    [GlyphSupportsSocket(new Type[] { typeof(DateTime) })]
    [GlyphNode("PhraseRecognizedEventArgs/PhraseStartTime", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PhraseStartTime_Get")]
    public class GlyphPhraseRecognizedEventArgsPhraseStartTime_Get : GlyphNoOp
    {
        public PhraseRecognizedEventArgs _refTarget;
        [GlyphDataSocket(typeof(PhraseRecognizedEventArgs), true, "PhraseRecognizedEventArgs", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(DateTime), "phraseStartTime_GetData", true, "phraseStartTime", false, false)]
        public GlyphDataPlug phraseStartTimePlug;

        public object phraseStartTime_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<PhraseRecognizedEventArgs>();
        // The DateTime is boxed on return; consumers must unbox it as DateTime, not as a string or
        // number.
        return _refTarget.phraseStartTime;
        }
        public override string GetTooltip()
        {
            return "phraseStartTime\r\n\r\nThe moment in time when uttering of the phrase began.\r\n\r\n";
        }
    }
}
