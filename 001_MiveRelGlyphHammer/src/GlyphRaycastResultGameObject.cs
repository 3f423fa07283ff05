/*
 * Replaces the hit GameObject stored in a RaycastResult as one step of a node graph. Execute gets
 * the result from the priority socket and takes the GameObject from gameObjectSocket when that
 * socket is active. It assigns the GameObject to this node's copy and then returns what
 * base.Execute returns. The result plug exposes the edited copy through ResultGetData.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult), typeof(GameObject) }),
    GlyphNode(path: "UI/RaycastResult/GameObject",
        x: 100, y: 100, spacing: 0, functionSignature = "GameObject_Set")]
    public class GlyphRaycastResultGameObject : GlyphOp
    {
        // RaycastResult is a struct, so this is a copy, and the assignment below does not change
        // the upstream value.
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
        ///     <para>gameObject
        /// 
        /// The GameObject that was hit by the raycast.
        /// </para>
        /// </summary>
        public GameObject local_gameObject;
        // Unlike the numeric setters, this socket has no value binding. When nothing is connected,
        // local_gameObject keeps whatever it held, which is null unless it was assigned.
        [GlyphDataSocket(
            type: typeof(GameObject),
            description: "gameObject")]
        public GlyphDataSocket gameObjectSocket;

        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
            if (_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);

            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();

            if (gameObjectSocket.isItemActive) { local_gameObject = gameObjectSocket.GetData<GameObject>(); }
            // A null local_gameObject is written as it is and clears the hit object in the copy.
            _refTarget.gameObject = local_gameObject;
            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return "gameObject" + "\r\n" +
                "\r\n" +
                "The GameObject that was hit by the raycast." +
                "\r\n" +
                "\r\n";
        }
    }
}
