/*
 * Returns a Dropdown's item Text as a data output rather than performing an action, hence
 * GlyphNoOp as the base. Pulling itemTextPlug calls itemText_GetData, which resolves the dropdown
 * from its socket and returns its itemText.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/ItemText",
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
            functionSignature="ItemText_Get")]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.UI.Text)})]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownItemText_Get : GlyphNoOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // The provider is named by string, so renaming itemText_GetData needs the same change
        // here.
        [GlyphDataPlug (
            typeof(UnityEngine.UI.Text),
            "itemText_GetData",
            true,
            "itemText",
            false,
            false)]
        public GlyphDataPlug itemTextPlug;
        
        public object itemText_GetData ()
        {
            
            // Throws when no dropdown is connected instead of yielding null.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            // Evaluated on each pull, so the output follows later changes to the dropdown.
            return _refTarget.itemText;
        }
		public override string GetTooltip()
		{
			return "itemText\r\n\r\nThe Text component to hold the text of the item.\r\n\r\n";
		}
    }
}
