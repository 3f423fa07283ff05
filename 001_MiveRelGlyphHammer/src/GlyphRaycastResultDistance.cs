/*
 * Sets the distance on a RaycastResult as one step of a node graph. Execute gets the result from
 * the priority socket. It takes the new distance from distanceSocket when that socket is active,
 * and from local_distance otherwise. It writes the value into this node's copy and returns what
 * base.Execute returns. Later nodes read the edited copy through the result plug.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(float) }),
    GlyphNode(path: "UI/RaycastResult/Distance",
        x: 100, y: 100, spacing: 0, functionSignature = "Distance_Set")]
    public class GlyphRaycastResultDistance : GlyphOp
    {
        // RaycastResult is a struct, so this field is the node's own copy, and setting its
        // distance leaves the upstream value unchanged.
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;
        // The result plug names this method, and it returns the edited copy boxed as object.
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastResult), "ResultGetData", true, "RaycastResult")]
        public GlyphDataPlug result;

        /// <summary>
        ///     <para>distance
        /// 
        /// Distance to the hit.
        /// </para>
        /// </summary>
        public float local_distance;
        [GlyphDataSocket(
            type: typeof(float),
            description: "distance",
            value: "local_distance")]
        public GlyphDataSocket distanceSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                // With no RaycastResult connected, the step stops here and no field is written.
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            // With no active socket, the value already in local_distance is reused, for example 0
            // on a node that never received one.
            if (distanceSocket.isItemActive) { local_distance = distanceSocket.GetData<float>(); }
            _refTarget.distance = local_distance;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "distance" + "\r\n" +
                "\r\n" +
                "Distance to the hit." +
                "\r\n" +
                "\r\n";
        }
    }
}
