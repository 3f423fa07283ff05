/*
 * Sets which mouse button a PointerEventData reports, as an executable graph node. Execute reads
 * the event from the priority socket, takes an InputButton from the button socket when it is
 * connected, assigns it, and hands control to base.Execute. PointerEventData is a class, so the
 * assignment changes the event object that other readers hold.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PointerEventData/Button",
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
        functionSignature="Button_Set"
    )]
    [GlyphSupportsPlug(typeof(PointerEventData), typeof(PointerEventData.InputButton))]
    public class GlyphPointerEventDataButton : GlyphOp
    {
        public PointerEventData _refTarget;
        // GlyphVars
        public PointerEventData.InputButton local_button;

        // Sockets
        [GlyphDataSocket(typeof(PointerEventData), true, "PointerEventData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(PointerEventData.InputButton), true, "button", "local_button")]
        public GlyphDataSocket buttonSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing event throws before the button is read.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PointerEventData>();

            if (buttonSocket.isItemActive)
            {
                local_button = buttonSocket.GetData<PointerEventData.InputButton>();
            }

            // If the button socket is inactive, the last read button stays; before any read it is
            // the enum's zero value, Left.
            _refTarget.button = local_button;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "button\r\n" +
                "\r\n" +
                "The EventSystems.PointerEventData.InputButton for this event.\r\n" +
                "\r\n";
        }
    }
}
