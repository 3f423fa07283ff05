/*
 * Exposes the recognized text of a PhraseRecognizedEventArgs value as a string plug. text_GetData,
 * named in the plug attribute, reads the event args from the target socket each time it is called
 * and returns their text. An inactive target socket throws GlyphInvalidDataException.
 */
using System;
using UnityEngine;
using UnityEngine.Windows.Speech;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(PhraseRecognizedEventArgs) })]
    [GlyphSupportsSocket(new Type[] { typeof(string) })]
    [GlyphNode("PhraseRecognizedEventArgs/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Get")]
    public class GlyphPhraseRecognizedEventArgsText_Get : GlyphNoOp
    {
        public PhraseRecognizedEventArgs _refTarget;
        [GlyphDataSocket(typeof(PhraseRecognizedEventArgs), true, "PhraseRecognizedEventArgs", (string)null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlug(typeof(string), "text_GetData", true, "text", false, false)]
        public GlyphDataPlug textPlug;

        public object text_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
              throw new GlyphInvalidDataException(_refTargetSocket);
            }
        _refTarget = _refTargetSocket.GetData<PhraseRecognizedEventArgs>();
        // The string is handed back as object with no check for null or empty text.
        return _refTarget.text;
        }
        public override string GetTooltip()
        {
            return "text\r\n\r\nThe text that was recognized.\r\n\r\n";
        }
    }
}
