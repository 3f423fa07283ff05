/*
 * Provides the resizeTextMinSize of a UnityEngine.UI.Text as an int data value.
 * resizeTextMinSize_GetData is the only computation in the class: it checks the socket, fetches
 * the Text, reads the property and returns the result boxed.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/ResizeTextMinSize", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResizeTextMinSize_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(int),
    })]

    public class GlyphTextResizeTextMinSize_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The method name appears here as a string, which the compiler does not check against
        // resizeTextMinSize_GetData.
        [GlyphDataPlugAttribute(typeof(int), "resizeTextMinSize_GetData", true, "resizeTextMinSize", false, false)]
        public GlyphDataPlug resizeTextMinSizePlug;
        public object resizeTextMinSize_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // _refTarget is reassigned on each read; it is not a cache and is not consulted before
            // the fetch.
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            return _refTarget.resizeTextMinSize;
        }


        public override string GetTooltip()
        {
            return "resizeTextMinSize\r\n" +
                   "\r\n" +
                   "The minimum size the text is allowed to be.\r\n" +
                   "\r\n";
        }
    }
}
