/*
 * Outputs a Text's current string through a string data plug. text_GetData checks the target
 * socket, fetches the Text and returns its text property; the Text is not modified.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(string),
    })]

    public class GlyphTextText_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The plug type is string, matching the type named in the class's GlyphSupportsSocket
        // attribute.
        [GlyphDataPlugAttribute(typeof(string), "text_GetData", true, "text", false, false)]
        public GlyphDataPlug textPlug;
        public object text_GetData()
        {
            // When the target socket is inactive, the method throws rather than returning null or
            // an empty string.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            return _refTarget.text;
        }


        public override string GetTooltip()
        {
            return "text\r\n" +
                   "\r\n" +
                   "The string value this Text displays.\r\n" +
                   "\r\n";
        }
    }
}
