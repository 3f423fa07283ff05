/*
 * Execution node that calls LayoutComplete on a UnityEngine.UI.Toggle with no further arguments.
 * Execute checks the target socket, fetches the Toggle, invokes the method and returns the result
 * of base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Toggle/LayoutComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "LayoutComplete ()")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Toggle),
    })]

    public class GlyphToggleLayoutComplete : GlyphOp
    {
        public UnityEngine.UI.Toggle _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                // When this throws, LayoutComplete is not called and base.Execute is not reached.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
            

            // The method is called on each execution; the node does not track whether it ran
            // before.
            _refTarget.LayoutComplete();

            return(base.Execute(addl));
        }

        public override string GetTooltip()
        {
            return "Void Toggle.LayoutComplete()\r\n" +
                   "\r\n" +
                   "See ICanvasElement.LayoutComplete.\r\n" +
                   "\r\n";
        }
    }
}
