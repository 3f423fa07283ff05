/*
 * Sets the sorting layer of a RaycastResult as one step of a node graph. Execute gets the result
 * from the priority socket. It takes an int from sortingLayerSocket when that socket is active,
 * and from local_sortingLayer otherwise. It stores the int in this node's copy and returns
 * base.Execute's result. The result plug publishes the edited copy through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(int) }),
    GlyphNode(path: "UI/RaycastResult/SortingLayer",
        x: 100, y: 100, spacing: 0, functionSignature = "SortingLayer_Set")]
    public class GlyphRaycastResultSortingLayer : GlyphOp
    {
        // RaycastResult is a struct, so this is a copy, and the upstream result keeps its own
        // sortingLayer.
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
        ///     <para>sortingLayer
        /// 
        /// The SortingLayer of the hit object.
        /// </para>
        /// </summary>
        public int local_sortingLayer;
        [GlyphDataSocket(
            type: typeof(int),
            description: "sortingLayer",
            value: "local_sortingLayer")]
        public GlyphDataSocket sortingLayerSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            // If the socket is inactive, the existing local_sortingLayer is written, for example 0
            // on a node that never got a value.
            if (sortingLayerSocket.isItemActive) { local_sortingLayer = sortingLayerSocket.GetData<int>(); }
            _refTarget.sortingLayer = local_sortingLayer;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "sortingLayer" + "\r\n" +
                "\r\n" +
                "The SortingLayer of the hit object." +
                "\r\n" +
                "\r\n";
        }
    }
}
