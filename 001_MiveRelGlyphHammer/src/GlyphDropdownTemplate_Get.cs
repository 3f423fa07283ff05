/*
 * Exposes a Dropdown's list template as a data output without any execution step, so it derives
 * from GlyphNoOp. Pulling templatePlug calls template_GetData, which resolves the dropdown from
 * its socket and returns its template RectTransform.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/Template",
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
            functionSignature="Template_Get")]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.RectTransform)})]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownTemplate_Get : GlyphNoOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Refers to template_GetData by string; a rename of the method must be repeated here.
        [GlyphDataPlug (
            typeof(UnityEngine.RectTransform),
            "template_GetData",
            true,
            "template",
            false,
            false)]
        public GlyphDataPlug templatePlug;
        
        public object template_GetData ()
        {
            
            // Throws when no dropdown is connected rather than returning null.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            // Evaluated on each pull, so it reflects the template currently set on the dropdown.
            return _refTarget.template;
        }
		public override string GetTooltip()
		{
			return "template\r\n\r\nThe Rect Transform of the template for the dropdown list.\r\n\r\n";
		}
    }
}
