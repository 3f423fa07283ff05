/*
 * Reports whether a RaycastResult is valid, for a node graph. Each pull on isValidPlug calls
 * isValid_GetData, which gets the result from the priority socket and returns its isValid flag
 * boxed as object.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;


namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(RaycastResult) }),
    GlyphSupportsSocket(new Type[] { typeof(bool) }),
    GlyphNode(path: "UI/RaycastResult/IsValid",
        x: 100, y: 100, spacing: 0, functionSignature = "IsValid_Get")]
    public class GlyphRaycastResultIsValid_Get : GlyphNoOp
    {
        public RaycastResult _refTarget;

        [GlyphDataSocket(
           type: typeof(RaycastResult),
           description: "RaycastResult",
           hasPriority = true)]
        public GlyphDataSocket _refTargetSocket;

        /// <summary>
        ///     <para>isValid
        /// 
        /// Is there an associated module and a hit GameObject.
        /// </para>
        /// </summary>
        [GlyphDataPlug(
            t: typeof(bool),
            getDataName: "isValid_GetData",
            label: "isValid",
            showLabel: true)]
        public GlyphDataPlug isValidPlug;
        // The plug finds this method through the getDataName string. The method throws
        // GlyphInvalidDataException when no RaycastResult is connected.
        public object isValid_GetData()
        {
            if(_refTargetSocket.isItemActive == false)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
                   
            }
            _refTarget = _refTargetSocket.GetData<RaycastResult>();
           // RaycastResult computes isValid from its own fields when read. It is true only when
           // both a module and a hit GameObject are set, as the tooltip says, so a default struct
           // gives false.
           return _refTarget.isValid;
        }

        public override string GetTooltip()
        {
            return "isValid" + "\r\n" +
                "\r\n" +
                "Is there an associated module and a hit GameObject." +
                "\r\n" +
                "\r\n";
        }
    }
}
