/*
 * Exposes a PhysicsRaycaster's finalEventMask as an int through a data-only graph node. Each pull
 * runs finalEventMask_GetData, which re-reads the raycaster from the priority socket.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PhysicsRaycaster/FinalEventMask",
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
        functionSignature="FinalEventMask_Get"
    )]
    [GlyphSupportsPlug(typeof(PhysicsRaycaster))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphPhysicsRaycasterFinalEventMask_Get : GlyphNoOp
    {
        public PhysicsRaycaster _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PhysicsRaycaster), true, "PhysicsRaycaster", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(int), "finalEventMask_GetData", true, "finalEventMask")]
        public GlyphDataPlug finalEventMaskPlug;
        public object finalEventMask_GetData()
        {
            // A missing raycaster throws GlyphInvalidDataException before the property is read.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PhysicsRaycaster>();

            // As the tooltip states, this is the bitwise AND of the camera mask and eventMask: a
            // camera mask of 0b0110 with an eventMask of 0b0011 gives 0b0010, that is, 2.
            return _refTarget.finalEventMask;
        }

        public override string GetTooltip()
        {
            return "finalEventMask\r\n" +
                "\r\n" +
                "Logical and of Camera mask and eventMask.\r\n" +
                "\r\n";
        }
    }
}
