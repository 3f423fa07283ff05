/*
 * Reports the selected option index of a Dropdown as a data output, with no execution step, hence
 * GlyphNoOp. There is no matching setter node. Pulling valuePlug calls value_GetData, which
 * resolves the dropdown and returns its value.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/Value",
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
            functionSignature="Value_Get")]
    [GlyphSupportsSocket(new Type[] {typeof(int)})]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownValue_Get : GlyphNoOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // The plug's declared type is int even though the provider returns object; the method name
        // is given as a string and must track any rename.
        [GlyphDataPlug (
            typeof(int),
            "value_GetData",
            true,
            "value",
            false,
            false)]
        public GlyphDataPlug valuePlug;
        
        public object value_GetData ()
        {
            
            // Throws when no dropdown is connected, so a caller never gets a default index in
            // place of a real one.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            // The int is boxed into object; with the third option selected, for example, the plug
            // yields 2, since indexing starts at 0.
            return _refTarget.value;
        }
		public override string GetTooltip()
		{
			return "value\r\n\r\nThe index of the currently selected option. 0 is the first option, 1 is the second, and so on.\r\n\r\n";
		}
    }
}
