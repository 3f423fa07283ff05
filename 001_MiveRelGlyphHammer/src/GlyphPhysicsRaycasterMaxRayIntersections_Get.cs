/*
 * Reads a PhysicsRaycaster's maxRayIntersections as a data-only graph node. Pulling
 * maxRayIntersectionsPlug calls maxRayIntersections_GetData. That method re-reads the raycaster
 * from the priority socket each time and returns the count as an object.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PhysicsRaycaster/MaxRayIntersections",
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
        functionSignature="MaxRayIntersections_Get"
    )]
    [GlyphSupportsPlug(typeof(PhysicsRaycaster))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphPhysicsRaycasterMaxRayIntersections_Get : GlyphNoOp
    {
        public PhysicsRaycaster _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PhysicsRaycaster), true, "PhysicsRaycaster", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(int), "maxRayIntersections_GetData", true, "maxRayIntersections")]
        public GlyphDataPlug maxRayIntersectionsPlug;
        public object maxRayIntersections_GetData()
        {
            // Without a connected raycaster, the pull throws GlyphInvalidDataException instead of
            // returning a count.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PhysicsRaycaster>();

            // The int is boxed to fit the object return type the plug reads.
            return _refTarget.maxRayIntersections;
        }

        public override string GetTooltip()
        {
            return "maxRayIntersections\r\n" +
                "\r\n" +
                "Max number of ray intersection allowed to be found.\r\n" +
                "\r\n";
        }
    }
}
