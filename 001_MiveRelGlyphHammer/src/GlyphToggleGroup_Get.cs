/*
 * Provides the ToggleGroup that a UnityEngine.UI.Toggle belongs to as a data value. group_GetData
 * validates the target socket, fetches the Toggle and returns its group reference as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Toggle/Group", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Group_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Toggle),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(UnityEngine.UI.ToggleGroup),
    })]

    public class GlyphToggleGroup_Get : GlyphNoOp
    {
        public UnityEngine.UI.Toggle _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // The plug's declared type is ToggleGroup, the type of the reference returned by
        // group_GetData.
        [GlyphDataPlugAttribute(typeof(UnityEngine.UI.ToggleGroup), "group_GetData", true, "group", false, false)]
        public GlyphDataPlug groupPlug;
        public object group_GetData()
        {
            // When the socket is inactive, this throws with the socket attached, before the Toggle
            // is read.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // _refTarget keeps only the Toggle from the latest read.
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
            return _refTarget.group;
        }


        public override string GetTooltip()
        {
            return "group\r\n" +
                   "\r\n" +
                   "Group the toggle belongs to.\r\n" +
                   "\r\n";
        }
    }
}
