/*
 * Exposes a Dropdown's caption Image as a data output rather than as an action, so it derives from
 * GlyphNoOp and defines no Execute. When captionImagePlug is pulled, captionImage_GetData resolves
 * the dropdown from its socket and returns its current captionImage.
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
            functionSignature="CaptionImage_Get")]
    [GlyphSupportsSocket(new Type[] {typeof(UnityEngine.UI.Image)})]
    [GlyphSupportsPlug(new Type[] {typeof(UnityEngine.UI.Dropdown)})]
    public class GlyphDropdownCaptionImage_Get : GlyphNoOp
    {
        public UnityEngine.UI.Dropdown _refTarget;
        [GlyphDataSocket (typeof(UnityEngine.UI.Dropdown), true, "Dropdown", (string)null, false, true, false, hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // The second argument names the provider method by string, so renaming
        // captionImage_GetData requires the same change here.
        [GlyphDataPlug (
            typeof(UnityEngine.UI.Image),
            "captionImage_GetData",
            true,
            "captionImage",
            false,
            false)]
        public GlyphDataPlug captionImagePlug;
        
        public object captionImage_GetData ()
        {
            
            // A missing dropdown surfaces as an exception rather than as a null result.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);
            _refTarget = (UnityEngine.UI.Dropdown) _refTargetSocket.GetData<UnityEngine.UI.Dropdown>();
            // Read fresh on each call and returned as object, so later changes to the dropdown
            // show up on the next pull.
            return _refTarget.captionImage;
        }
		public override string GetTooltip()
		{
			return "captionImage\r\n\r\nThe Image component to hold the image of the currently selected option.\r\n\r\n";
		}
    }
}
