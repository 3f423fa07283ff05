/*
 * Exposes the Camera a PhysicsRaycaster uses as a data-only graph node. Pulling eventCameraPlug
 * runs eventCamera_GetData, which reads the raycaster from its priority socket on each call and
 * returns the eventCamera property as an object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PhysicsRaycaster/EventCamera",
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
        functionSignature="EventCamera_Get"
    )]
    [GlyphSupportsPlug(typeof(PhysicsRaycaster))]
    [GlyphSupportsSocket(typeof(Camera))]
    public class GlyphPhysicsRaycasterEventCamera_Get : GlyphNoOp
    {
        public PhysicsRaycaster _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PhysicsRaycaster), true, "PhysicsRaycaster", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(Camera), "eventCamera_GetData", true, "eventCamera")]
        public GlyphDataPlug eventCameraPlug;
        public object eventCamera_GetData()
        {
            // A missing raycaster throws GlyphInvalidDataException before the camera is looked up.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PhysicsRaycaster>();

            // The Camera reference is passed on unchanged as an object for the Camera plug.
            return _refTarget.eventCamera;
        }

        public override string GetTooltip()
        {
            return "eventCamera\r\n" +
                "\r\n" +
                "Get the camera that is used for this module.\r\n" +
                "\r\n";
        }
    }
}
