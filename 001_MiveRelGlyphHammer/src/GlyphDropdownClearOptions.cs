/*
 * Empties a Dropdown's option list as an execution step. Execute requires an active target socket,
 * caches the resolved dropdown in _refTarget, calls ClearOptions on it, and then continues through
 * base.Execute. The dropdown is the node's only input.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/ClearOptions",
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
            functionSignature="ClearOptions ()")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownClearOptions : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Throws with the target socket when it is inactive, so nothing is cleared without a
            // dropdown.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            ((UnityEngine.UI.Dropdown)_refTarget).ClearOptions();;
            
            // Reached only after ClearOptions returns, so an exception from the clear skips the
            // base step.
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "Void Dropdown.ClearOptions()\r\n\r\nClear the list of options in the Dropdown.\r\n\r\n";
		}
    }
}
