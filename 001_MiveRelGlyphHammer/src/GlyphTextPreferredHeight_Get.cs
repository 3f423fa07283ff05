/*
 * Reads preferredHeight from a UnityEngine.UI.Text and hands it out through a float data plug.
 * Nothing is cached between calls: preferredHeight_GetData fetches the Text from the target socket
 * and queries the property fresh each time.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Text/PreferredHeight", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "PreferredHeight_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Text),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(float),
    })]

    public class GlyphTextPreferredHeight_Get : GlyphNoOp
    {
        public UnityEngine.UI.Text _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Text), true, "Text", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(float), "preferredHeight_GetData", true, "preferredHeight", false, false)]
        public GlyphDataPlug preferredHeightPlug;
        public object preferredHeight_GetData()
        {
            if (!_refTargetSocket.isItemActive)
            {
                // This throw comes before GetData, so an inactive socket never reaches the
                // property read.
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // As a side effect, the fetched Text is stored in the public _refTarget field, which
            // reflects only the latest call.
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Text>();
            return _refTarget.preferredHeight;
        }


        public override string GetTooltip()
        {
            return "preferredHeight\r\n" +
                   "\r\n" +
                   "Called by the layout system.\r\n" +
                   "\r\n";
        }
    }
}
