/*
 * Sets the sorting order of a RaycastResult as one step of a node graph. Execute gets the result
 * from the priority socket. It takes an int from sortingOrderSocket when that socket is active,
 * and from local_sortingOrder otherwise. It writes the int into this node's copy and then returns
 * what base.Execute returns. The edited copy reaches later nodes through the result plug and
 * ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(int) }),
    GlyphNode(path: "UI/RaycastResult/SortingOrder",
        x: 100, y: 100, spacing: 0, functionSignature = "SortingOrder_Set")]
    public class GlyphRaycastResultSortingOrder : GlyphOp
    {
        // A struct copy, so changing its sortingOrder here does not affect the RaycastResult held
        // upstream.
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
        ///     <para>sortingOrder
        /// 
        /// The SortingOrder for the hit object.
        /// </para>
        /// </summary>
        public int local_sortingOrder;
        [GlyphDataSocket(
            type: typeof(int),
            description: "sortingOrder",
            value: "local_sortingOrder")]
        public GlyphDataSocket sortingOrderSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            // An inactive socket leaves local_sortingOrder unchanged, and that value, for example
            // 0, is written.
            if (sortingOrderSocket.isItemActive) { local_sortingOrder = sortingOrderSocket.GetData<int>(); }
            _refTarget.sortingOrder = local_sortingOrder;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "sortingOrder" + "\r\n" +
                "\r\n" +
                "The SortingOrder for the hit object." +
                "\r\n" +
                "\r\n";
        }
    }
}
