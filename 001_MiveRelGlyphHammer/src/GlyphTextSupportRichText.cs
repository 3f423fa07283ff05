/*
 * Writes supportRichText on a Text as one execution step. The target comes from the priority
 * socket and is required. The bool comes from supportRichTextSocket when that socket is active,
 * otherwise from local_supportRichText. After the assignment, the return value of base.Execute is
 * passed back.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/SupportRichText", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "SupportRichText_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
        typeof(bool),
    })]

    public class GlyphTextSupportRichText : GlyphOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Serves both as the fallback and as a record of the last bool received from the socket.
        public bool local_supportRichText;
        [GlyphDataSocket(typeof(bool), true, "supportRichText", "local_supportRichText", false, true, false)]
        public GlyphDataSocket supportRichTextSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();


            // Example: an active socket carrying true sets the field to true and the Text follows;
            // an inactive socket leaves the field as it was.
            if (supportRichTextSocket.isItemActive)
            {
                local_supportRichText = supportRichTextSocket.GetData<bool>();
            }

            _refTarget.supportRichText = local_supportRichText;

            return(base.Execute(addl));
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
