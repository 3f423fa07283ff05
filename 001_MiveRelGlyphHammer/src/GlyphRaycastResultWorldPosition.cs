/*
 * Sets the world position of a RaycastResult as one step of a node graph. Execute gets the result
 * from the priority socket. It takes a Vector3 from worldPositionSocket when that socket is
 * active, and from local_worldPosition otherwise. It writes the Vector3 into this node's copy and
 * returns what base.Execute returns. Downstream nodes read the edited copy through the result plug
 * via ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(Vector3) }),
    GlyphNode(path: "UI/RaycastResult/WorldPosition",
        x: 100, y: 100, spacing: 0, functionSignature = "WorldPosition_Set")]
    public class GlyphRaycastResultWorldPosition : GlyphOp
    {
        // RaycastResult is a struct, so this is a copy, and the upstream result keeps its own
        // worldPosition.
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastResult), "ResultGetData", true, "RaycastResult")]
        public GlyphDataPlug result;

        /// <summary>
        ///     <para>worldPosition
        /// 
        /// The world position of the where the raycast has hit.
        /// </para>
        /// </summary>
        public Vector3 local_worldPosition;
        [GlyphDataSocket(
            type: typeof(Vector3),
            description: "worldPosition",
            value: "local_worldPosition")]
        public GlyphDataSocket worldPositionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            // If the socket is inactive, the last local_worldPosition is written again.
            if (worldPositionSocket.isItemActive) { local_worldPosition = worldPositionSocket.GetData<Vector3>(); }
            _refTarget.worldPosition = local_worldPosition;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "worldPosition" + "\r\n" +
                "\r\n" +
                "The world position of the where the raycast has hit." +
                "\r\n" +
                "\r\n";
        }
    }
}
