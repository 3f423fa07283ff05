/*
 * Assigns the displayed string of a UnityEngine.UI.Text when the node executes. Execute requires
 * the target socket and takes the string from textSocket if it is active, or else reuses
 * local_text. It then writes the string to Text.text and returns the result of base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/Text", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Text_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
        typeof(string),
    })]

    public class GlyphTextText : GlyphOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // A fresh instance holds null here, so a run with the string socket inactive and nothing
        // assigned writes null to the Text.
        public string local_text;
        [GlyphDataSocket(typeof(string), true, "text", "local_text", false, true, false)]
        public GlyphDataSocket textSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();


            if (textSocket.isItemActive)
            {
                local_text = textSocket.GetData<string>();
            }

            // The string is passed as is; no formatting or trimming happens in this node.
            _refTarget.text = local_text;

            return(base.Execute(addl));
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
