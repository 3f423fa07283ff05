/*
 * Reads the world normal of a RaycastResult for a node graph. Each pull on worldNormalPlug calls
 * worldNormal_GetData. That method fetches the result from the priority socket and returns its
 * Vector3 normal boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(Vector3) }),
    GlyphNode(path: "UI/RaycastResult/WorldNormal",
        x: 100, y: 100, spacing: 0, functionSignature = "WorldNormal_Get")]
    public class GlyphRaycastResultWorldNormal_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>worldNormal
        /// 
        /// The normal at the hit location of the raycast.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(Vector3),
            getDataName: "worldNormal_GetData",
            label: "worldNormal",
            showLabel: true)]
        public GlyphDataPlug worldNormalPlug;
        // This method is found through the getDataName string on worldNormalPlug, so the names
        // must match. It throws GlyphInvalidDataException when no RaycastResult is connected.
        public object worldNormal_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // The stored vector is returned unchanged; this code does not normalize it, so a length
           // other than 1 comes through as it is.
           return _refTarget.worldNormal;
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
