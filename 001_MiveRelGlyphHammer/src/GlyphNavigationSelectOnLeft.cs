/*
 * Sets the Selectable that a Navigation value moves to on a leftward step, as an executable graph
 * node. Execute pulls the Navigation from its priority socket and, if the selectOnLeft socket is
 * connected, puts that socket's Selectable into it. It then continues through base.Execute, and
 * the edited value is offered on the Navigation plug.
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
        functionSignature="SelectOnLeft_Set"
    )]
    [GlyphSupportsPlug(typeof(Navigation), typeof(Selectable))]
    public class GlyphNavigationSelectOnLeft : GlyphOp
    {
        public Navigation _refTarget;
        // GlyphVars
        public Selectable local_selectOnLeft;

        // Sockets
        [GlyphDataSocket(typeof(Navigation), true, "Navigation", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;
        /// <summary>
        /// Returns the copy as last edited by Execute; because Navigation is a struct, this copy,
        /// not the input, carries the change.
        /// </summary>
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(Navigation), "ResultGetData", true, "Navigation")]
        public GlyphDataPlug result;

        [GlyphDataSocket(typeof(Selectable), true, "selectOnLeft")]
        public GlyphDataSocket selectOnLeftSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // A missing Navigation throws before anything is written and before control moves on.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<Navigation>();

            if (selectOnLeftSocket.isItemActive)
            {
                local_selectOnLeft = selectOnLeftSocket.GetData<Selectable>();
            }

            _refTarget.selectOnLeft = local_selectOnLeft;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "selectOnLeft\r\n" +
                "\r\n" +
                "Specify a Selectable UI GameObject to highlight when the left arrow key is pressed.\r\n" +
                "\r\n";
        }
    }
}
