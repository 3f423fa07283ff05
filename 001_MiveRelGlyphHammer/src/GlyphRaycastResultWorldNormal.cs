/*
 * Sets the world normal of a RaycastResult as one step of a node graph. Execute gets the result
 * from the priority socket. It takes a Vector3 from worldNormalSocket when that socket is active,
 * and from local_worldNormal otherwise. It writes the Vector3 into this node's copy, then returns
 * base.Execute's result. The result plug exposes the edited copy through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(Vector3) }),
    GlyphNode(path: "UI/RaycastResult/WorldNormal",
        x: 100, y: 100, spacing: 0, functionSignature = "WorldNormal_Set")]
    public class GlyphRaycastResultWorldNormal : GlyphOp
    {
        // This field holds a copy of the struct, so the upstream result keeps its original normal.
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
        ///     <para>worldNormal
        /// 
        /// The normal at the hit location of the raycast.
        /// </para>
        /// </summary>
        public Vector3 local_worldNormal;
        [GlyphDataSocket(
            type: typeof(Vector3),
            description: "worldNormal",
            value: "local_worldNormal")]
        public GlyphDataSocket worldNormalSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            // Without an active socket, the current local_worldNormal is reused.
            if (worldNormalSocket.isItemActive) { local_worldNormal = worldNormalSocket.GetData<Vector3>(); }
            // The vector is stored exactly as given and is not normalized, so (0, 2, 0) stays (0,
            // 2, 0).
            _refTarget.worldNormal = local_worldNormal;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "worldNormal" + "\r\n" +
                "\r\n" +
                "The normal at the hit location of the raycast." +
                "\r\n" +
                "\r\n";
        }
    }
}
