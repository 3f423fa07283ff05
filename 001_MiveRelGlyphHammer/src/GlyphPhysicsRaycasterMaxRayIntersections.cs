/*
 * Sets how many ray hits a PhysicsRaycaster may collect, as an executable graph node. Execute
 * reads the raycaster from its priority socket, takes an int from the maxRayIntersections socket
 * if it is connected, assigns it, and continues through base.Execute. Since the raycaster is a
 * component, the change is made on it directly.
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
        functionSignature="MaxRayIntersections_Set"
    )]
    [GlyphSupportsPlug(typeof(PhysicsRaycaster), typeof(int))]
    public class GlyphPhysicsRaycasterMaxRayIntersections : GlyphOp
    {
        public PhysicsRaycaster _refTarget;
        // GlyphVars
        public int local_maxRayIntersections;

        // Sockets
        [GlyphDataSocket(typeof(PhysicsRaycaster), true, "PhysicsRaycaster", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        [GlyphDataSocket(typeof(int), true, "maxRayIntersections", "local_maxRayIntersections")]
        public GlyphDataSocket maxRayIntersectionsSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            // No raycaster means an exception before any assignment and before control moves on.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PhysicsRaycaster>();

            if (maxRayIntersectionsSocket.isItemActive)
            {
                local_maxRayIntersections = maxRayIntersectionsSocket.GetData<int>();
            }

            // An unconnected socket keeps the previous int, starting at 0, and that value is
            // assigned on every run.
            _refTarget.maxRayIntersections = local_maxRayIntersections;

            return base.Execute(addl);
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
