/*
 * Reads supportRichText from a UnityEngine.UI.Text for use as a bool data value.
 * supportRichText_GetData performs the whole read on each call and writes nothing to the Text.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/SupportRichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportRichText_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(bool),
    })]

    public class GlyphTextSupportRichText_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The declared type bool matches the supported socket type listed on the class.
        [GlyphDataPlugAttribute(typeof(bool), "supportRichText_GetData", true, "supportRichText", false, false)]
        public GlyphDataPlug supportRichTextPlug;
        public object supportRichText_GetData()
        {
            // An inactive target produces GlyphInvalidDataException rather than a false result, so
            // a missing Text can be told apart from rich text being off.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            return _refTarget.supportRichText;
        }


        public override string GetTooltip()
        {
            return "supportRichText\r\n" +
                   "\r\n" +
                   "Whether this Text will support rich text.\r\n" +
                   "\r\n";
        }
    }
}
