/*
 * Reads the click count of a PointerEventData as a data-only graph node. Each pull on
 * clickCountPlug calls clickCount_GetData. That method re-reads the event from the priority socket
 * and returns clickCount as a boxed int.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PointerEventData/ClickCount",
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
        functionSignature="ClickCount_Get"
    )]
    [GlyphSupportsPlug(typeof(PointerEventData))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphPointerEventDataClickCount_Get : GlyphNoOp
    {
        /// <summary>
        /// Holds whichever event the latest pull read.
        /// </summary>
        public PointerEventData _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PointerEventData), true, "PointerEventData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(int), "clickCount_GetData", true, "clickCount")]
        public GlyphDataPlug clickCountPlug;
        public object clickCount_GetData()
        {
            // Throws GlyphInvalidDataException when no event is connected, so no count is
            // returned.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PointerEventData>();

            return _refTarget.clickCount;
        }

        public override string GetTooltip()
        {
            return "clickCount\r\n" +
                "\r\n" +
                "Number of clicks in a row.\r\n" +
                "\r\n";
        }
    }
}
