/*
 * Closes a Dropdown's list as an execution step. Execute requires an active target socket, stores
 * the resolved dropdown in _refTarget, calls Hide on it, and then returns whatever base.Execute
 * yields. The dropdown is the only input.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/Hide",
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
            functionSignature="Hide ()")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownHide : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive target socket throws before Hide is attempted.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            ((UnityEngine.UI.Dropdown)_refTarget).Hide();;
            
            // Runs only after Hide completes without an exception.
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "Void Dropdown.Hide()\r\n\r\nHide the dropdown list.\r\n\r\n";
		}
    }
}
