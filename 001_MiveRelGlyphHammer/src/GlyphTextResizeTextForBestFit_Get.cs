/*
 * Returns a Text's resizeTextForBestFit through a bool data plug. resizeTextForBestFit_GetData
 * validates the target socket, reads the Text and returns the flag boxed as object; it changes
 * nothing on the Text.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/ResizeTextForBestFit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResizeTextForBestFit_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(bool),
    })]

    public class GlyphTextResizeTextForBestFit_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The plug type bool lines up with the bool type declared in the class's
        // GlyphSupportsSocket attribute.
        [GlyphDataPlugAttribute(typeof(bool), "resizeTextForBestFit_GetData", true, "resizeTextForBestFit", false, false)]
        public GlyphDataPlug resizeTextForBestFitPlug;
        public object resizeTextForBestFit_GetData()
        {
            // With an inactive target socket the method throws instead of returning a default such
            // as false, so callers get no value at all.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            return _refTarget.resizeTextForBestFit;
        }


        public override string GetTooltip()
        {
            return "resizeTextForBestFit\r\n" +
                   "\r\n" +
                   "Should the text be allowed to auto resized.\r\n" +
                   "\r\n";
        }
    }
}
