/*
 * Exposes the event object a Dropdown raises on selection change as a data output, with no
 * execution step, hence GlyphNoOp. Pulling onValueChangedPlug calls onValueChanged_GetData, which
 * resolves the dropdown and returns its onValueChanged.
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
            functionSignature="OnValueChanged_Get")]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.UI.Dropdown.DropdownEvent)})]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownOnValueChanged_Get : GlyphNoOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Names onValueChanged_GetData by string, so renaming that method requires the same edit
        // here.
        [GlyphDataPlug (
            typeof(UnityEngine.UI.Dropdown.DropdownEvent),
            "onValueChanged_GetData",
            true,
            "onValueChanged",
            false,
            false)]
        public GlyphDataPlug onValueChangedPlug;
        
        public object onValueChanged_GetData ()
        {
            
            // A disconnected dropdown raises an exception rather than returning null.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            // The returned object is the dropdown's own event instance, so listeners added to it
            // downstream take effect on that dropdown until its onValueChanged is replaced.
            return _refTarget.onValueChanged;
        }
		public override string GetTooltip()
		{
			return "onValueChanged\r\n\r\nA UnityEvent that is invoked when when a user has clicked one of the options in the dropdown list.\r\n\r\n";
		}
    }
}
