/*
 * Sets the Image that a Dropdown uses for its caption as an execution step. Execute validates the
 * target socket, reads a new Image only when captionImageSocket is active, assigns
 * local_captionImage to the dropdown, and returns whatever base.Execute yields. The node shares
 * the "UI/Dropdown/CaptionImage" path with its _Get counterpart and is told apart by
 * functionSignature.
 */
using System;
using UnityEngine;
using MiveRel;
using MiveRel.GlyphHammer;


namespace MiveRel.GlyphHammer
{
    [GlyphNode (
            "UI/Dropdown/CaptionImage",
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
            functionSignature="CaptionImage_Set")]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown), typeof(UnityEngine.UI.Image)})]
    public class GlyphDropdownCaptionImage : GlyphOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Kept between runs; when the socket is inactive the last Image read is assigned again, or
        // null if none was ever stored.
        public  UnityEngine.UI.Image local_captionImage;
        [GlyphDataSocket(typeof(UnityEngine.UI.Image), true, "captionImage", (string)null, false, true, false)]
        public GlyphDataSocket captionImageSocket;

        
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // An inactive target aborts with an exception before any value is read, so a missing
            // dropdown is reported instead of silently ignored.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            
            if (captionImageSocket.isItemActive)
                local_captionImage = (UnityEngine.UI.Image) captionImageSocket.GetData<UnityEngine.UI.Image>();
            
            // Performed whether or not the value socket was active, so disconnecting it does not
            // leave the caption untouched.
            _refTarget.captionImage = local_captionImage;
            
            return base.Execute(addl);
        }
		public override string GetTooltip()
		{
			return "captionImage\r\n\r\nThe Image component to hold the image of the currently selected option.\r\n\r\n";
		}
    }
}
