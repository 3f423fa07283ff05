/*
 * Offers a Dropdown's item Image as a data output with no execution step, so it derives from
 * GlyphNoOp. Pulling itemImagePlug runs itemImage_GetData, which resolves the dropdown from its
 * socket and returns its itemImage.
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
            functionSignature="ItemImage_Get")]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.UI.Image)})]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownItemImage_Get : GlyphNoOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Refers to itemImage_GetData by string, so a rename of that method must be repeated here.
        [GlyphDataPlug (
            typeof(UnityEngine.UI.Image),
            "itemImage_GetData",
            true,
            "itemImage",
            false,
            false)]
        public GlyphDataPlug itemImagePlug;
        
        public object itemImage_GetData ()
        {
            
            // A disconnected dropdown raises an exception instead of returning null.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            // Read on every pull and returned as object, so it reflects the dropdown's current
            // setting.
            return _refTarget.itemImage;
        }
		public override string GetTooltip()
		{
			return "itemImage\r\n\r\nThe Image component to hold the image of the item.\r\n\r\n";
		}
    }
}
