/*
 * Reads the index of a RaycastResult for a node graph. Each pull on indexPlug calls index_GetData,
 * which fetches the result from the priority socket and returns its float index boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(float) }),
    GlyphNode(path: "UI/RaycastResult/Index",
        x: 100, y: 100, spacing: 0, functionSignature = "Index_Get")]
    public class GlyphRaycastResultIndex_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>index
        /// 
        /// Hit index.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(float),
            getDataName: "index_GetData",
            label: "index",
            showLabel: true)]
        public GlyphDataPlug indexPlug;
        // This method must keep the name given in the plug's getDataName. It throws
        // GlyphInvalidDataException when the RaycastResult socket is inactive, and otherwise reads
        // from a fresh copy.
        public object index_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // The float is returned as it is and is not rounded to an int.
           return _refTarget.index;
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
