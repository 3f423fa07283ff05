/*
 * Reads the screen position of a RaycastResult for a node graph. Each pull on screenPositionPlug
 * calls screenPosition_GetData. That method fetches the result from the priority socket and
 * returns its Vector2 boxed as object, so the value is always current when read.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(Vector2) }),
    GlyphNode(path: "UI/RaycastResult/ScreenPosition",
        x: 100, y: 100, spacing: 0, functionSignature = "ScreenPosition_Get")]
    public class GlyphRaycastResultScreenPosition_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>screenPosition
        /// 
        /// The screen position from which the raycast was generated.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(Vector2),
            getDataName: "screenPosition_GetData",
            label: "screenPosition",
            showLabel: true)]
        public GlyphDataPlug screenPositionPlug;
        // The name of this method must match getDataName on screenPositionPlug. It throws
        // GlyphInvalidDataException when the RaycastResult socket is inactive.
        public object screenPosition_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // Vector2 is a struct, so the caller gets an independent copy of the position.
           return _refTarget.screenPosition;
        }

        public override string GetTooltip()
        {
            return "screenPosition" + "\r\n" +
                "\r\n" +
                "The screen position from which the raycast was generated." +
                "\r\n" +
                "\r\n";
        }
    }
}
