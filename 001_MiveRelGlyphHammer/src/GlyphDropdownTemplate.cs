/*
 * Sets the RectTransform a Dropdown uses as the template for its list. Execute requires an active
 * target socket, refreshes local_template only when templateSocket is active, assigns it to the
 * dropdown's template, and continues through base.Execute. The getter node shares the
 * "UI/Dropdown/Template" path and differs by functionSignature.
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
            functionSignature="Template_Set")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.RectTransform)})]
    public class GlyphDropdownTemplate : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Survives between executions; an inactive socket reapplies the last RectTransform, or
        // null if none was ever read.
        public  UnityEngine.RectTransform local_template;
        [GlyphDataSocket(typeof(UnityEngine.RectTransform), true, "template", (string)null, false, true, false)]
        public GlyphDataSocket templateSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Checked first, so a missing dropdown throws before templateSocket is read.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            if (templateSocket.isItemActive)
                local_template = (UnityEngine.RectTransform) templateSocket.GetData<UnityEngine.RectTransform>();
            
            // Unconditional, so the stored template is written even when no new value arrived.
            _refTarget.template = local_template;
            
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "template\r\n\r\nThe Rect Transform of the template for the dropdown list.\r\n\r\n";
		}
    }
}
