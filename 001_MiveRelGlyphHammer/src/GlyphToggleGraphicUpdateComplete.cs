/*
 * Execution node that calls GraphicUpdateComplete on a UnityEngine.UI.Toggle. It takes no
 * arguments besides the target: Execute validates the target socket, fetches the Toggle, makes the
 * call and then returns the result of base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Toggle/GraphicUpdateComplete", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "GraphicUpdateComplete ()")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Toggle),
    })]

    public class GlyphToggleGraphicUpdateComplete : GlyphOp
    {
        public UnityEngine.UI.Toggle _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
            

            // This call runs after the fetch and before base.Execute, so it has already happened
            // by the time the base result is produced.
            _refTarget.GraphicUpdateComplete();

            return(base.Execute(addl));
        }

        public override string GetTooltip()
        {
            // Unlike the property nodes, this tooltip starts with the method's full signature.
            return "Void Toggle.GraphicUpdateComplete()\r\n" +
                   "\r\n" +
                   "See ICanvasElement.GraphicUpdateComplete.\r\n" +
                   "\r\n";
        }
    }
}
