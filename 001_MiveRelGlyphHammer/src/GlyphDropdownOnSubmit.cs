/*
 * Sends a submit event to a Dropdown as an execution step. Execute requires an active target
 * socket, refreshes local_eventData only when eventDataSocket is active, calls the dropdown's
 * OnSubmit with that data, and then continues through base.Execute. The event socket takes
 * BaseEventData, matching OnSubmit's parameter type.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/OnSubmit",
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
            functionSignature="OnSubmit (eventData)")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.EventSystems.BaseEventData)})]
    public class GlyphDropdownOnSubmit : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Persists between executions; an inactive socket reuses the last event, and if none was
        // ever read, null is passed to OnSubmit.
        public  UnityEngine.EventSystems.BaseEventData local_eventData;
        [GlyphDataSocket(typeof(UnityEngine.EventSystems.BaseEventData), true, "eventData", (string)null, false, true, false)]
        public GlyphDataSocket eventDataSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked before the event socket, so a missing dropdown throws and OnSubmit is not
            // invoked.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            // Skipped when the socket is inactive, leaving the earlier event data for the call.
            if (eventDataSocket.isItemActive)
                local_eventData = (UnityEngine.EventSystems.BaseEventData) eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>();
            
            ((UnityEngine.UI.Dropdown)_refTarget).OnSubmit((UnityEngine.EventSystems.BaseEventData)local_eventData);;
            
            // Reached only when OnSubmit completes without an exception.
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "Void Dropdown.OnSubmit(BaseEventData eventData)\r\n\r\nWhat to do when the event system sends a submit Event.\r\n\r\neventDataCurrent event.\r\n";
		}
    }
}
