/*
 * Execution node that writes resizeTextForBestFit on a UnityEngine.UI.Text. Execute first requires
 * an active target socket, then refreshes local_resizeTextForBestFit from its socket if that
 * socket is active. It assigns that value to the Text and passes control to base.Execute. The node
 * path matches the getter node; only functionSignature differs, _Set versus _Get.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/ResizeTextForBestFit", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "ResizeTextForBestFit_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
        typeof(bool),
    })]

    public class GlyphTextResizeTextForBestFit : GlyphOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Holds the value written when the bool socket is inactive. It keeps the last value read,
        // or false for a fresh instance that has had nothing assigned.
        public bool local_resizeTextForBestFit;
        [GlyphDataSocket(typeof(bool), true, "resizeTextForBestFit", "local_resizeTextForBestFit", false, true, false)]
        public GlyphDataSocket resizeTextForBestFitSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();


            if (resizeTextForBestFitSocket.isItemActive)
            {
                local_resizeTextForBestFit = resizeTextForBestFitSocket.GetData<bool>();
            }

            _refTarget.resizeTextForBestFit = local_resizeTextForBestFit;

            // The base result is returned unchanged, after the property has been set.
            return(base.Execute(addl));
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
