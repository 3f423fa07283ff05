/*
 * Reads isOn from a UnityEngine.UI.Toggle as a bool data value. On every call, isOn_GetData checks
 * the socket, fetches the Toggle and reads the property, then returns the result boxed as object.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Toggle/IsOn", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsOn_Get")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Toggle),
    })]
    [GlyphSupportsSocket(new System.Type[] {
        typeof(bool),
    })]

    public class GlyphToggleIsOn_Get : GlyphNoOp
    {
        public UnityEngine.UI.Toggle _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataPlugAttribute(typeof(bool), "isOn_GetData", true, "isOn", false, false)]
        public GlyphDataPlug isOnPlug;
        public object isOn_GetData()
        {
            // A missing target is reported by exception, so false is never used to signal a
            // missing target.
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            // Overwrites _refTarget with the fetched Toggle.
            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();
            return _refTarget.isOn;
        }


        public override string GetTooltip()
        {
            return "isOn\r\n" +
                   "\r\n" +
                   "Return or set whether the Toggle is on or not.\r\n" +
                   "\r\n";
        }
    }
}
