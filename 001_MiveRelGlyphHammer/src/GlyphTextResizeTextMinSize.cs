/*
 * Execution node for writing resizeTextMinSize on a Text. The order in Execute matters: the target
 * is validated and fetched first, so a missing target throws before the int socket is read and
 * local_resizeTextMinSize stays untouched. The local value is then assigned, and base.Execute
 * supplies the result.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/ResizeTextMinSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResizeTextMinSize_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
        typeof(int),
    })]

    public class GlyphTextResizeTextMinSize : GlyphOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // A fresh instance holds 0, so a run with the int socket inactive and nothing assigned
        // sets resizeTextMinSize to 0.
        public int local_resizeTextMinSize;
        [GlyphDataSocket(typeof(int), true, "resizeTextMinSize", "local_resizeTextMinSize", false, true, false)]
        public GlyphDataSocket resizeTextMinSizeSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();


            // Only an active socket replaces the stored value.
            if (resizeTextMinSizeSocket.isItemActive)
            {
                local_resizeTextMinSize = resizeTextMinSizeSocket.GetData<int>();
            }

            _refTarget.resizeTextMinSize = local_resizeTextMinSize;

            return(base.Execute(addl));
        }

        public override string GetTooltip()
        {
            return "resizeTextMinSize\r\n" +
                   "\r\n" +
                   "The minimum size the text is allowed to be.\r\n" +
                   "\r\n";
        }
    }
}
