/*
 * Execution node that applies a VerticalWrapMode to a Text's verticalOverflow. The target Text
 * must come through the active priority socket. The mode comes from verticalOverflowSocket when
 * that socket is active, otherwise from local_verticalOverflow. The write happens before
 * base.Execute, whose result is returned.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/VerticalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VerticalOverflow_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
        typeof(UnityEngine.VerticalWrapMode),
    })]

    public class GlyphTextVerticalOverflow : GlyphOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // As an enum field it starts at the value 0, so an instance that has never read from the
        // socket writes that mode.
        public UnityEngine.VerticalWrapMode local_verticalOverflow;
        [GlyphDataSocket(typeof(UnityEngine.VerticalWrapMode), true, "verticalOverflow", "local_verticalOverflow", false, true, false)]
        public GlyphDataSocket verticalOverflowSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();


            if (verticalOverflowSocket.isItemActive)
            {
                // GetData is asked for the enum type directly, matching the socket's declared
                // type.
                local_verticalOverflow = verticalOverflowSocket.GetData<UnityEngine.VerticalWrapMode>();
            }

            _refTarget.verticalOverflow = local_verticalOverflow;

            return(base.Execute(addl));
        }

        public override string GetTooltip()
        {
            return "verticalOverflow\r\n" +
                   "\r\n" +
                   "Vertical overflow mode.\r\n" +
                   "\r\n";
        }
    }
}
