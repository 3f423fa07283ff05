/*
 * Sets the click count stored on a PointerEventData, as an executable graph node. Execute reads
 * the event from the priority socket, takes an int from the clickCount socket if it is connected,
 * and writes it to the event. It then continues through base.Execute, and since the event is a
 * class instance, the change is seen by everyone holding it.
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
        functionSignature="ClickCount_Set"
    )]
    [GlyphSupportsPlug(typeof(PointerEventData), typeof(int))]
    public class GlyphPointerEventDataClickCount : GlyphOp
    {
        public PointerEventData _refTarget;
        // GlyphVars
        public int local_clickCount;

        // Sockets
        [GlyphDataSocket(typeof(PointerEventData), true, "PointerEventData", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(int), true, "clickCount", "local_clickCount")]
        public GlyphDataSocket clickCountSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing event stops the node with an exception before anything is written.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PointerEventData>();

            if (clickCountSocket.isItemActive)
            {
                local_clickCount = clickCountSocket.GetData<int>();
            }

            // An unconnected socket reapplies the prior count, which is 0 before any read.
            _refTarget.clickCount = local_clickCount;

            return base.Execute(addl);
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
