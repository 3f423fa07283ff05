/*
 * Replaces the event object a Dropdown raises when its selection changes. Execute requires an
 * active target socket, refreshes local_onValueChanged only when its socket is active, assigns it
 * to the dropdown's onValueChanged, and continues through base.Execute. The assignment swaps the
 * whole DropdownEvent instance, so listeners registered on the previous instance are no longer
 * reached through the dropdown.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/OnValueChanged",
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
            functionSignature="OnValueChanged_Set")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.UI.Dropdown.DropdownEvent)})]
    public class GlyphDropdownOnValueChanged : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Kept between runs; with the socket inactive the last event object is reassigned, or null
        // if none was ever read.
        public  UnityEngine.UI.Dropdown.DropdownEvent local_onValueChanged;
        [GlyphDataSocket(typeof(UnityEngine.UI.Dropdown.DropdownEvent), true, "onValueChanged", (string)null, false, true, false)]
        public GlyphDataSocket onValueChangedSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Validated first, so a missing dropdown throws before the event is read or replaced.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            if (onValueChangedSocket.isItemActive)
                local_onValueChanged = (UnityEngine.UI.Dropdown.DropdownEvent) onValueChangedSocket.GetData<UnityEngine.UI.Dropdown.DropdownEvent>();
            
            // Runs even when the value socket was inactive, so the stored event overwrites the
            // dropdown's current one.
            _refTarget.onValueChanged = local_onValueChanged;
            
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "onValueChanged\r\n\r\nA UnityEvent that is invoked when when a user has clicked one of the options in the dropdown list.\r\n\r\n";
		}
    }
}
