/*
 * Forwards a pointer click to a Dropdown as an execution step. Execute requires an active target
 * socket, refreshes local_eventData only when eventDataSocket is active, calls the dropdown's
 * OnPointerClick with it, and then continues through base.Execute. Unlike the cancel and submit
 * nodes, the event socket here is typed as PointerEventData, so a plain BaseEventData source does
 * not match its declared type.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/OnPointerClick",
            100,
            100,
            0,
            8,
            0,
            20,
            0,
            false,
            false,
            false,
            true,
            null,
            functionSignature="OnPointerClick (eventData)")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.EventSystems.PointerEventData)})]
    public class GlyphDropdownOnPointerClick : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Keeps the last pointer event read; if none ever was, null is passed to OnPointerClick
        // unchanged.
        public  UnityEngine.EventSystems.PointerEventData local_eventData;
        [GlyphDataSocket(typeof(UnityEngine.EventSystems.PointerEventData), true, "eventData", (string)null, false, true, false)]
        public GlyphDataSocket eventDataSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Validated first, so with no dropdown the click is not forwarded and an exception
            // names the target socket.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            // When the socket is inactive this read is skipped and the stored event is reused.
            if (eventDataSocket.isItemActive)
                local_eventData = (UnityEngine.EventSystems.PointerEventData) eventDataSocket.GetData<UnityEngine.EventSystems.PointerEventData>();
            
            ((UnityEngine.UI.Dropdown)_refTarget).OnPointerClick((UnityEngine.EventSystems.PointerEventData)local_eventData);;
            
            // Only reached after OnPointerClick returns without throwing.
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "Void Dropdown.OnPointerClick(PointerEventData eventData)\r\n\r\nHandling for when the dropdown is 'clicked'.\r\n\r\neventDataCurrent event.\r\n";
		}
    }
}
