/*
 * Execution node that forwards a PointerEventData to Toggle.OnPointerClick. Execute requires the
 * Toggle from the priority socket. It takes the event data from eventDataSocket when that socket
 * is active, or else reuses local_eventData. It then calls OnPointerClick with that data and
 * returns the result of base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Toggle/OnPointerClick", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "OnPointerClick (eventData)")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Toggle),
        typeof(UnityEngine.EventSystems.PointerEventData),
    })]

    public class GlyphToggleOnPointerClick : GlyphOp
    {
        public UnityEngine.UI.Toggle _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // This field stays null until assigned, so executing with the event socket inactive and
        // nothing stored passes null to OnPointerClick.
        public UnityEngine.EventSystems.PointerEventData local_eventData;
        [GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData), true, "eventData", null, false, true, false)]
        public GlyphDataSocket eventDataSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();


            // Once read, the event data is kept and reused by later runs whose socket is inactive,
            // so an old event object can be passed again.
            if (eventDataSocket.isItemActive)
            {
                local_eventData = eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            }

            _refTarget.OnPointerClick(local_eventData);

            return(base.Execute(addl));
        }

        public override string GetTooltip()
        {
            return "Void Toggle.OnPointerClick(PointerEventData eventData)\r\n" +
                   "\r\n" +
                   "Handling for when the toggle is \'clicked\'.\r\n" +
                   "\r\n" +
                   "eventDataCurrent event.\r\n";
        }
    }
}
