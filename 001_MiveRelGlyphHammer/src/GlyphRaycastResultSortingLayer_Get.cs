/*
 * Reads the sorting layer of a RaycastResult for a node graph. Each pull on sortingLayerPlug calls
 * sortingLayer_GetData. That method fetches the result from the priority socket and returns its
 * int sortingLayer boxed as object, so nothing is cached between reads.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(int) }),
    GlyphNode(path: "UI/RaycastResult/SortingLayer",
        x: 100, y: 100, spacing: 0, functionSignature = "SortingLayer_Get")]
    public class GlyphRaycastResultSortingLayer_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>sortingLayer
        /// 
        /// The SortingLayer of the hit object.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(int),
            getDataName: "sortingLayer_GetData",
            label: "sortingLayer",
            showLabel: true)]
        public GlyphDataPlug sortingLayerPlug;
        // The plug's getDataName string points at this method by name. The method throws
        // GlyphInvalidDataException when no RaycastResult is connected.
        public object sortingLayer_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // The int is boxed on return, so consumers must unbox it as int.
           return _refTarget.sortingLayer;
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
