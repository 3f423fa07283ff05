/*
 * Reads a PhysicsRaycaster's eventMask as a data-only graph node. Pulling eventMaskPlug calls
 * eventMask_GetData. That method fetches the raycaster from the priority socket on every call and
 * returns its LayerMask as an object.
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
        functionSignature="EventMask_Get"
    )]
    [GlyphSupportsPlug(typeof(PhysicsRaycaster))]
    [GlyphSupportsSocket(typeof(LayerMask))]
    public class GlyphPhysicsRaycasterEventMask_Get : GlyphNoOp
    {
        public PhysicsRaycaster _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PhysicsRaycaster), true, "PhysicsRaycaster", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(LayerMask), "eventMask_GetData", true, "eventMask")]
        public GlyphDataPlug eventMaskPlug;
        public object eventMask_GetData()
        {
            // An inactive raycaster socket throws GlyphInvalidDataException instead of returning a
            // mask.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PhysicsRaycaster>();

            // LayerMask is a struct, so the mask is boxed into the object result.
            return _refTarget.eventMask;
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
