/*
 * Reads the distance of a RaycastResult for a node graph. Nothing is stored ahead of time. Each
 * pull on distancePlug calls distance_GetData, which gets the result from the priority socket and
 * returns its distance boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(float) }),
    GlyphNode(path: "UI/RaycastResult/Distance",
        x: 100, y: 100, spacing: 0, functionSignature = "Distance_Get")]
    public class GlyphRaycastResultDistance_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>distance
        /// 
        /// Distance to the hit.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(float),
            getDataName: "distance_GetData",
            label: "distance",
            showLabel: true)]
        public GlyphDataPlug distancePlug;
        // The plug's getDataName string names this method, so the two names must match. The method
        // throws GlyphInvalidDataException when the RaycastResult socket is inactive.
        public object distance_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            // The fetched struct is copied into _refTarget on every call, so each read sees the
            // socket's current value.
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           return _refTarget.distance;
        }

        // Hover text is the member name, a blank line, the description, then a trailing blank
        // line.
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
