/*
 * Reads the sorting order of a RaycastResult for a node graph. Each pull on sortingOrderPlug runs
 * sortingOrder_GetData, which fetches the result from the priority socket and returns its int
 * sortingOrder boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(int) }),
    GlyphNode(path: "UI/RaycastResult/SortingOrder",
        x: 100, y: 100, spacing: 0, functionSignature = "SortingOrder_Get")]
    public class GlyphRaycastResultSortingOrder_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>sortingOrder
        /// 
        /// The SortingOrder for the hit object.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(int),
            getDataName: "sortingOrder_GetData",
            label: "sortingOrder",
            showLabel: true)]
        public GlyphDataPlug sortingOrderPlug;
        // getDataName on sortingOrderPlug names this method, so renaming one means renaming the
        // other. The method throws GlyphInvalidDataException when the RaycastResult socket is
        // inactive.
        public object sortingOrder_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // The value comes from the copy fetched on this call, so a change upstream shows on the
           // next read.
           return _refTarget.sortingOrder;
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
