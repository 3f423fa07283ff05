/*
 * Sets the screen position stored in a RaycastResult as one step of a node graph. Execute gets the
 * result from the priority socket. It takes a Vector2 from screenPositionSocket when that socket
 * is active, and from local_screenPosition otherwise. It writes the value into this node's copy,
 * then returns what base.Execute returns. Downstream nodes read the edited copy through the result
 * plug via ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(Vector2) }),
    GlyphNode(path: "UI/RaycastResult/ScreenPosition",
        x: 100, y: 100, spacing: 0, functionSignature = "ScreenPosition_Set")]
    public class GlyphRaycastResultScreenPosition : GlyphOp
    {
        // This field holds a struct copy, so the upstream RaycastResult keeps its original screen
        // position.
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
        ///     <para>screenPosition
        /// 
        /// The screen position from which the raycast was generated.
        /// </para>
        /// </summary>
        public Vector2 local_screenPosition;
        [GlyphDataSocket(
            type: typeof(Vector2),
            description: "screenPosition",
            value: "local_screenPosition")]
        public GlyphDataSocket screenPositionSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            // When the socket is inactive, the previous local_screenPosition is written again, for
            // example (0, 0) on a new node.
            if (screenPositionSocket.isItemActive) { local_screenPosition = screenPositionSocket.GetData<Vector2>(); }
            _refTarget.screenPosition = local_screenPosition;
            return base.Execute(addl);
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
