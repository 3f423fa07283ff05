/*
 * Sets the Text component a Dropdown uses for each item's label. Execute requires an active target
 * socket, updates local_itemText only when itemTextSocket is active, assigns it to the dropdown's
 * itemText, and continues through base.Execute. The getter node uses the same
 * "UI/Dropdown/ItemText" path and is told apart by functionSignature.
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
            functionSignature="ItemText_Set")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.UI.Text)})]
    public class GlyphDropdownItemText : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Persists between executions; with the socket inactive the last Text read is assigned
        // again, or null if none ever was.
        public  UnityEngine.UI.Text local_itemText;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "itemText", (string)null, false, true, false)]
        public GlyphDataSocket itemTextSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Validated before the value socket, so a missing dropdown throws with nothing
            // changed.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            if (itemTextSocket.isItemActive)
                local_itemText = (UnityEngine.UI.Text) itemTextSocket.GetData<UnityEngine.UI.Text>();
            
            // Unconditional, so an inactive value socket reapplies the stored Text.
            _refTarget.itemText = local_itemText;
            
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "itemText\r\n\r\nThe Text component to hold the text of the item.\r\n\r\n";
		}
    }
}
