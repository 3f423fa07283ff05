/*
 * Makes a Dropdown redraw the caption of its selected option as an execution step. Execute
 * requires an active target socket, caches the dropdown in _refTarget, calls RefreshShownValue,
 * and continues through base.Execute. The tooltip tells graph authors to run this after modifying
 * the option list, for instance after the ClearOptions node.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/RefreshShownValue",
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
            functionSignature="RefreshShownValue ()")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownRefreshShownValue : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive target socket throws before any refresh is attempted.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            ((UnityEngine.UI.Dropdown)_refTarget).RefreshShownValue();;
            
            // Reached only after RefreshShownValue returns without throwing.
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			// Uses bare line feeds inside the description text and CRLF pairs around it.
			return "Void Dropdown.RefreshShownValue()\r\n\r\nRefreshes the text and image (if available) of the currently selected option.\n\nIf you have modified the list of options, you should call this method afterwards to ensure that the visual state of the dropdown corresponds to the updated options.\r\n\r\n";
		}
    }
}
