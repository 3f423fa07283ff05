/*
 * Data-only node that outputs the Collider recorded in a RaycastHit. It defines no Execute of its
 * own; its plug's getter pulls the hit from the socket whenever it is called.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/Collider",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "Collider_Get"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit))]
    [GlyphSupportsSocket(typeof(Collider))]
    public class GlyphRaycastHitCollider_Get : GlyphNoOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(Collider), nameof(collider_GetData), true, "collider", false, false)]
        public GlyphDataPlug colliderPlug;

        /// <summary>
        /// Re-reads the socket on every call and throws GlyphInvalidDataException if it is
        /// inactive. The Collider reference is returned as it is, not copied.
        /// </summary>
        public System.Object collider_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            return _refTarget.collider;
        }

        public override string GetTooltip()
        {
            return @"collider

The Collider that was hit.

";
        }
    }
}
