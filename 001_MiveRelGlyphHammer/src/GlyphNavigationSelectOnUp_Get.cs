/*
 * Reads the upward target of a Navigation value as a data node with no execution step. Each pull
 * on selectOnUpPlug runs selectOnUp_GetData. That method re-reads the Navigation from the priority
 * socket and returns its selectOnUp Selectable as an object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/Navigation/SelectOnUp",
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
        functionSignature="SelectOnUp_Get"
    )]
    [GlyphSupportsPlug(typeof(Navigation))]
    [GlyphSupportsSocket(typeof(Selectable))]
    public class GlyphNavigationSelectOnUp_Get : GlyphNoOp
    {
        /// <summary>
        /// Replaced on every pull by the Navigation just read.
        /// </summary>
        public Navigation _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(Navigation), true, "Navigation", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(Selectable), "selectOnUp_GetData", true, "selectOnUp")]
        public GlyphDataPlug selectOnUpPlug;
        public object selectOnUp_GetData()
        {
            // Without a connected Navigation, the pull throws GlyphInvalidDataException rather
            // than returning anything.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<Navigation>();

            return _refTarget.selectOnUp;
        }

        public override string GetTooltip()
        {
            return "selectOnUp\r\n" +
                "\r\n" +
                "Specify a Selectable UI GameObject to highlight when the Up arrow key is pressed.\r\n" +
                "\r\n";
        }
    }
}
