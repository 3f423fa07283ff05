/*
 * Reads the hit GameObject of a RaycastResult for a node graph. Each pull on gameObjectPlug runs
 * gameObject_GetData. That method fetches the result from the priority socket and returns its
 * gameObject, so the value is never cached between reads.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(GameObject) }),
    GlyphNode(path: "UI/RaycastResult/GameObject",
        x: 100, y: 100, spacing: 0, functionSignature = "GameObject_Get")]
    public class GlyphRaycastResultGameObject_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>gameObject
        /// 
        /// The GameObject that was hit by the raycast.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(GameObject),
            getDataName: "gameObject_GetData",
            label: "gameObject",
            showLabel: true)]
        public GlyphDataPlug gameObjectPlug;
        // The plug refers to this method by the name in getDataName. The method throws
        // GlyphInvalidDataException when no RaycastResult socket is active.
        public object gameObject_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // GameObject is a reference type, so callers receive the same object the result points
           // to, or null if it has none.
           return _refTarget.gameObject;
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
