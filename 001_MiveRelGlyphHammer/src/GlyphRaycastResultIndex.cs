/*
 * Sets the index of a RaycastResult as one step of a node graph. Execute gets the result from the
 * priority socket. It takes the index from indexSocket when that socket is active, and otherwise
 * keeps local_index. It writes the value into this node's copy, then returns base.Execute's
 * result. The result plug exposes the edited copy through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(float) }),
    GlyphNode(path: "UI/RaycastResult/Index",
        x: 100, y: 100, spacing: 0, functionSignature = "Index_Set")]
    public class GlyphRaycastResultIndex : GlyphOp
    {
        // This field holds a struct copy, so editing its index leaves the upstream RaycastResult
        // as it was.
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
        ///     <para>index
        /// 
        /// Hit index.
        /// </para>
        /// </summary>
        public float local_index;
        [GlyphDataSocket(
            type: typeof(float),
            description: "index",
            value: "local_index")]
        public GlyphDataSocket indexSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            // Without an active socket, the current local_index is written again, which is 0 on a
            // fresh node.
            if (indexSocket.isItemActive) { local_index = indexSocket.GetData<float>(); }
            _refTarget.index = local_index;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "index" + "\r\n" +
                "\r\n" +
                "Hit index." +
                "\r\n" +
                "\r\n";
        }
    }
}
