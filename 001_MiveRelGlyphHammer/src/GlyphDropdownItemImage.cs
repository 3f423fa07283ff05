/*
 * Sets the Image component a Dropdown uses for each item's image. Execute requires an active
 * target socket, refreshes local_itemImage only when itemImageSocket is active, assigns the field
 * to the dropdown's itemImage, and continues through base.Execute. The getter node shares its
 * "UI/Dropdown/ItemImage" path and is distinguished by functionSignature.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/ItemImage",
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
            functionSignature="ItemImage_Set")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.UI.Image)})]
    public class GlyphDropdownItemImage : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Retained between runs; an inactive socket reapplies the last Image read, or null if none
        // was ever stored.
        public  UnityEngine.UI.Image local_itemImage;
        [GlyphDataSocket(typeof(UnityEngine.UI.Image), true, "itemImage", (string)null, false, true, false)]
        public GlyphDataSocket itemImageSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked first, so a missing dropdown throws before itemImageSocket is read.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            if (itemImageSocket.isItemActive)
                local_itemImage = (UnityEngine.UI.Image) itemImageSocket.GetData<UnityEngine.UI.Image>();
            
            // Happens regardless of the value socket's state, so the stored Image is written even
            // when nothing new arrived.
            _refTarget.itemImage = local_itemImage;
            
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "itemImage\r\n\r\nThe Image component to hold the image of the item.\r\n\r\n";
		}
    }
}
