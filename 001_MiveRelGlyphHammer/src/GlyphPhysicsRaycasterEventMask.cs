/*
 * Writes a LayerMask into a PhysicsRaycaster's eventMask as an executable graph node. Execute
 * reads the raycaster from the priority socket, replaces eventMask with the eventMask socket's
 * value when that socket is connected, then passes control on through base.Execute. The raycaster
 * is a component class, so the change lands on the object itself, and this node has no result
 * plug.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PhysicsRaycaster/EventMask",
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
        functionSignature="EventMask_Set"
    )]
    [GlyphSupportsPlug(typeof(PhysicsRaycaster), typeof(LayerMask))]
    public class GlyphPhysicsRaycasterEventMask : GlyphOp
    {
        public PhysicsRaycaster _refTarget;
        // GlyphVars
        public LayerMask local_eventMask;

        // Sockets
        [GlyphDataSocket(typeof(PhysicsRaycaster), true, "PhysicsRaycaster", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(LayerMask), true, "eventMask")]
        public GlyphDataSocket eventMaskSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PhysicsRaycaster>();

            if (eventMaskSocket.isItemActive)
            {
                local_eventMask = eventMaskSocket.GetData<LayerMask>();
            }

            // With the mask socket inactive, the last read mask is reused; before any read it is
            // 0, which admits no layers.
            _refTarget.eventMask = local_eventMask;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "eventMask\r\n" +
                "\r\n" +
                "Mask of allowed raycast events.\r\n" +
                "\r\n";
        }
    }
}
