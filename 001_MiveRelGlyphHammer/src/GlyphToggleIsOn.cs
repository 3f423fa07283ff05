/*
 * Sets isOn on a UnityEngine.UI.Toggle when executed. Execute requires an active target socket and
 * refreshes local_isOn from isOnSocket only if that socket is active. It then writes local_isOn to
 * the Toggle and returns the result of base.Execute.
 */
using UnityEngine;
using MiveRel.GlyphHammer;
using UnityEngine.Events;
using System;

namespace MiveRel.GlyphHammer
{
    [GlyphNodeAttribute("UI/Toggle/IsOn", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "IsOn_Set")]
    [GlyphSupportsPlug(new System.Type[] {
        typeof(UnityEngine.UI.Toggle),
        typeof(bool),
    })]

    public class GlyphToggleIsOn : GlyphOp
    {
        public UnityEngine.UI.Toggle _refTarget = null;
        [GlyphDataSocket(typeof(UnityEngine.UI.Toggle), true, "Toggle", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        // Keeps the last bool read from the socket and is used when the socket is inactive; it is
        // false for a fresh instance with nothing assigned.
        public bool local_isOn;
        [GlyphDataSocket(typeof(bool), true, "isOn", "local_isOn", false, true, false)]
        public GlyphDataSocket isOnSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<UnityEngine.UI.Toggle>();


            if (isOnSocket.isItemActive)
            {
                local_isOn = isOnSocket.GetData<bool>();
            }

            // The value is written on every run, even when it equals the Toggle's current state.
            _refTarget.isOn = local_isOn;

            return(base.Execute(addl));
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
