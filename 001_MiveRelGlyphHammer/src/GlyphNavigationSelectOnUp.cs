/*
 * Sets which Selectable a Navigation value moves to on an upward step, as an executable graph
 * node. Execute reads the Navigation from the priority socket, copies in the Selectable from the
 * selectOnUp socket when that socket is connected, and continues through base.Execute. The
 * resulting copy is what the Navigation plug hands out.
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
        functionSignature="SelectOnUp_Set"
    )]
    [GlyphSupportsPlug(typeof(Navigation), typeof(Selectable))]
    public class GlyphNavigationSelectOnUp : GlyphOp
    {
        /// <summary>
        /// Navigation is a struct, so this field is a copy and the only place the new upward target
        /// is stored.
        /// </summary>
        public Navigation _refTarget;
        // GlyphVars
        public Selectable local_selectOnUp;

        // Sockets
        [GlyphDataSocket(typeof(Navigation), true, "Navigation", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Navigation), "ResultGetData", true, "Navigation")]
        public GlyphDataPlug result;

        [GlyphDataSocket(typeof(Selectable), true, "selectOnUp")]
        public GlyphDataSocket selectOnUpSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<Navigation>();

            if (selectOnUpSocket.isItemActive)
            {
                local_selectOnUp = selectOnUpSocket.GetData<Selectable>();
            }

            // When the socket is inactive, the previously read Selectable is reused, or null if
            // none was read, which clears the target.
            _refTarget.selectOnUp = local_selectOnUp;

            return base.Execute(addl);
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
