/*
 * Reads the world position of a RaycastResult for a node graph. Each pull on worldPositionPlug
 * calls worldPosition_GetData. That method fetches the result from the priority socket and returns
 * its Vector3 position boxed as object, so every read reflects the socket at that time.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(Vector3) }),
    GlyphNode(path: "UI/RaycastResult/WorldPosition",
        x: 100, y: 100, spacing: 0, functionSignature = "WorldPosition_Get")]
    public class GlyphRaycastResultWorldPosition_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>worldPosition
        /// 
        /// The world position of the where the raycast has hit.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(Vector3),
            getDataName: "worldPosition_GetData",
            label: "worldPosition",
            showLabel: true)]
        public GlyphDataPlug worldPositionPlug;
        // Bound to the plug by the name in getDataName. Throws GlyphInvalidDataException when the
        // RaycastResult socket is inactive, before anything is read.
        public object worldPosition_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // Vector3 is a struct, so the caller receives a copy of the position.
           return _refTarget.worldPosition;
        }

        public override string GetTooltip()
        {
            return "worldPosition" + "\r\n" +
                "\r\n" +
                "The world position of the where the raycast has hit." +
                "\r\n" +
                "\r\n";
        }
    }
}
