/*
 * Reads the rightward target of a Navigation value as a data-only graph node. Pulling
 * selectOnRightPlug calls selectOnRight_GetData. That method fetches the Navigation from the
 * priority socket on every call and returns its selectOnRight Selectable as an object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/Navigation/SelectOnRight",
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
        functionSignature="SelectOnRight_Get"
    )]
    [GlyphSupportsPlug(typeof(Navigation))]
    [GlyphSupportsSocket(typeof(Selectable))]
    public class GlyphNavigationSelectOnRight_Get : GlyphNoOp
    {
        public Navigation _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(Navigation), true, "Navigation", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(Selectable), "selectOnRight_GetData", true, "selectOnRight")]
        public GlyphDataPlug selectOnRightPlug;
        public object selectOnRight_GetData()
        {
            // An inactive Navigation socket raises GlyphInvalidDataException instead of returning
            // a target.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<Navigation>();

            // The Selectable may be null when no target is set; it is passed on as is.
            return _refTarget.selectOnRight;
        }

        public override string GetTooltip()
        {
            return "selectOnRight\r\n" +
                "\r\n" +
                "Specify a Selectable UI GameObject to highlight when the right arrow key is pressed.\r\n" +
                "\r\n";
        }
    }
}
