/*
 * Gives the leftward target of a Navigation value to other nodes, as a data-only graph node. Each
 * pull on selectOnLeftPlug runs selectOnLeft_GetData, which re-reads the Navigation from the
 * priority socket. It returns the selectOnLeft Selectable boxed as an object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/Navigation/SelectOnLeft",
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
        functionSignature="SelectOnLeft_Get"
    )]
    [GlyphSupportsPlug(typeof(Navigation))]
    [GlyphSupportsSocket(typeof(Selectable))]
    public class GlyphNavigationSelectOnLeft_Get : GlyphNoOp
    {
        public Navigation _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(Navigation), true, "Navigation", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(Selectable), "selectOnLeft_GetData", true, "selectOnLeft")]
        public GlyphDataPlug selectOnLeftPlug;
        public object selectOnLeft_GetData()
        {
            // Throws GlyphInvalidDataException when the Navigation socket is inactive, so a pull
            // never returns a value without a source.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<Navigation>();

            return _refTarget.selectOnLeft;
        }

        public override string GetTooltip()
        {
            // Same text as the matching Set node.
            return "selectOnLeft\r\n" +
                "\r\n" +
                "Specify a Selectable UI GameObject to highlight when the left arrow key is pressed.\r\n" +
                "\r\n";
        }
    }
}
