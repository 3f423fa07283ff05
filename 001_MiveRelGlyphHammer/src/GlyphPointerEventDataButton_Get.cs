/*
 * Reads which button a PointerEventData reports, as a data-only graph node. Pulling buttonPlug
 * runs button_GetData. That method fetches the event from the priority socket on every call and
 * returns its InputButton boxed as an object.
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
        functionSignature="Button_Get"
    )]
    [GlyphSupportsPlug(typeof(PointerEventData))]
    [GlyphSupportsSocket(typeof(PointerEventData.InputButton))]
    public class GlyphPointerEventDataButton_Get : GlyphNoOp
    {
        public PointerEventData _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PointerEventData), true, "PointerEventData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(PointerEventData.InputButton), "button_GetData", true, "button")]
        public GlyphDataPlug buttonPlug;
        public object button_GetData()
        {
            // An inactive event socket throws GlyphInvalidDataException rather than returning a
            // button.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PointerEventData>();

            // The enum value is boxed to match the object return type.
            return _refTarget.button;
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
