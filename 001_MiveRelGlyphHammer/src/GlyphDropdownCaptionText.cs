/*
 * Sets the Text component a Dropdown uses for its caption. Execute requires an active target
 * socket, refreshes local_captionText only when captionTextSocket is active, assigns the field to
 * the dropdown's captionText, and continues through base.Execute. Its "UI/Dropdown/CaptionText"
 * path matches the getter node; the two differ by functionSignature.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/CaptionText",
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
            functionSignature="CaptionText_Set")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.UI.Text)})]
    public class GlyphDropdownCaptionText : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Survives between executions; with the socket inactive the last Text read, or null if
        // none ever was, is assigned again.
        public  UnityEngine.UI.Text local_captionText;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "captionText", (string)null, false, true, false)]
        public GlyphDataSocket captionTextSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // Validated first, so an absent dropdown throws before the caption value is read or
            // written.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            if (captionTextSocket.isItemActive)
                local_captionText = (UnityEngine.UI.Text) captionTextSocket.GetData<UnityEngine.UI.Text>();
            
            // Unconditional, so an inactive value socket reapplies the stored Text rather than
            // skipping the write.
            _refTarget.captionText = local_captionText;
            
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "captionText\r\n\r\nThe Text component to hold the text of the currently selected option.\r\n\r\n";
		}
    }
}
