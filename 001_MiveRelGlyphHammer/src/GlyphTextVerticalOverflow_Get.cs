/*
 * Reports the verticalOverflow mode of a UnityEngine.UI.Text as a VerticalWrapMode data value.
 * verticalOverflow_GetData validates the target socket, reads the Text and returns the enum, which
 * is boxed because the method returns object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/VerticalOverflow", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "VerticalOverflow_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(UnityEngine.VerticalWrapMode),
    })]

    public class GlyphTextVerticalOverflow_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The getter is referenced by a string name that the compiler cannot check.
        [GlyphDataPlugAttribute(typeof(UnityEngine.VerticalWrapMode), "verticalOverflow_GetData", true, "verticalOverflow", false, false)]
        public GlyphDataPlug verticalOverflowPlug;
        public object verticalOverflow_GetData()
        {
            // An inactive socket ends the call with GlyphInvalidDataException; no default mode is
            // returned.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            return _refTarget.verticalOverflow;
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
