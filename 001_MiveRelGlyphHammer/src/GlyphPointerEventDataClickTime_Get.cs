/*
 * Reads when a PointerEventData last sent a click, as a data-only graph node. Pulling
 * clickTimePlug runs clickTime_GetData. That method fetches the event from the priority socket on
 * each call and returns clickTime as a boxed float.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PointerEventData/ClickTime",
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
        functionSignature="ClickTime_Get"
    )]
    [GlyphSupportsPlug(typeof(PointerEventData))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphPointerEventDataClickTime_Get : GlyphNoOp
    {
        public PointerEventData _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PointerEventData), true, "PointerEventData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(float), "clickTime_GetData", true, "clickTime")]
        public GlyphDataPlug clickTimePlug;
        public object clickTime_GetData()
        {
            // An inactive event socket throws GlyphInvalidDataException instead of returning a
            // time.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PointerEventData>();

            // The float is boxed to fit the object return type.
            return _refTarget.clickTime;
        }

        public override string GetTooltip()
        {
            return "clickTime\r\n" +
                "\r\n" +
                "The last time a click event was sent.\r\n" +
                "\r\n";
        }
    }
}
