/*
 * Passes a cancel event to a Dropdown as an execution step. Execute requires an active target
 * socket, refreshes local_eventData from eventDataSocket only when that socket is active, calls
 * the dropdown's OnCancel with it, and then continues through base.Execute. Because the event data
 * field persists, an unconnected event socket causes the last event read to be passed again.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/OnCancel",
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
            functionSignature="OnCancel (eventData)")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.EventSystems.BaseEventData)})]
    public class GlyphDropdownOnCancel : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Holds whatever was last read from eventDataSocket; if nothing ever was, null is what
        // reaches OnCancel.
        public  UnityEngine.EventSystems.BaseEventData local_eventData;
        [GlyphDataSocket(typeof(UnityEngine.EventSystems.BaseEventData), true, "eventData", (string)null, false, true, false)]
        public GlyphDataSocket eventDataSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked before the event socket, so a missing dropdown throws and OnCancel is not
            // called.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            // Skipped when the socket is inactive, leaving the previous event data in place for
            // the call below.
            if (eventDataSocket.isItemActive)
                local_eventData = (UnityEngine.EventSystems.BaseEventData) eventDataSocket.GetData<UnityEngine.EventSystems.BaseEventData>();
            
            ((UnityEngine.UI.Dropdown)_refTarget).OnCancel((UnityEngine.EventSystems.BaseEventData)local_eventData);;
            
            // Reached only if OnCancel returns normally; an exception there bypasses the base
            // step.
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "Void Dropdown.OnCancel(BaseEventData eventData)\r\n\r\nCalled by a BaseInputModule when a Cancel event occurs.\r\n\r\neventData\r\n";
		}
    }
}
