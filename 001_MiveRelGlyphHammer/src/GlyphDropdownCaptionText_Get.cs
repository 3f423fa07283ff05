/*
 * Provides a Dropdown's caption Text as a data output and takes no execution step, which is why it
 * derives from GlyphNoOp. Pulling captionTextPlug calls captionText_GetData, which resolves the
 * dropdown from its socket and returns its captionText.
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
            functionSignature="CaptionText_Get")]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.UI.Text)})]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownCaptionText_Get : GlyphNoOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // The provider method is named here as a string, so renaming captionText_GetData must be
        // mirrored in this argument.
        [GlyphDataPlug (
            typeof(UnityEngine.UI.Text),
            "captionText_GetData",
            true,
            "captionText",
            false,
            false)]
        public GlyphDataPlug captionTextPlug;
        
        public object captionText_GetData ()
        {
            
            // Throws when no dropdown is connected instead of producing null.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            // Evaluated on each pull, so the output tracks changes to the dropdown's caption
            // component.
            return _refTarget.captionText;
        }
		public override string GetTooltip()
		{
			return "captionText\r\n\r\nThe Text component to hold the text of the currently selected option.\r\n\r\n";
		}
    }
}
