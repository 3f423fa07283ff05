/*
 * Exposes a PhysicsRaycaster's depth to other nodes as a data-only graph node. Pulling depthPlug
 * calls depth_GetData, which re-reads the raycaster from its priority socket each time and returns
 * depth as a boxed int.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "UI/PhysicsRaycaster/Depth",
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
        functionSignature="Depth_Get"
    )]
    [GlyphSupportsPlug(typeof(PhysicsRaycaster))]
    [GlyphSupportsSocket(typeof(int))]
    public class GlyphPhysicsRaycasterDepth_Get : GlyphNoOp
    {
        /// <summary>
        /// Overwritten on every pull with the raycaster just read.
        /// </summary>
        public PhysicsRaycaster _refTarget;

        // Sockets
        [GlyphDataSocket(typeof(PhysicsRaycaster), true, "PhysicsRaycaster", hasPriority=true)]
        public GlyphDataSocket _refTargetSocket;

        // Plugs
        [GlyphDataPlug(typeof(int), "depth_GetData", true, "depth")]
        public GlyphDataPlug depthPlug;
        public object depth_GetData()
        {
            // An inactive raycaster socket throws GlyphInvalidDataException instead of returning a
            // depth.
            if (!_refTargetSocket.isItemActive)
                throw new GlyphInvalidDataException(_refTargetSocket);

            _refTarget = _refTargetSocket.GetData<PhysicsRaycaster>();

            return _refTarget.depth;
        }

        public override string GetTooltip()
        {
            return "depth\r\n" +
                "\r\n" +
                "Get the depth of the configured camera.\r\n" +
                "\r\n";
        }
    }
}
