/*
 * Data-only node that outputs the impact point of a RaycastHit. It has no Execute override;
 * point_GetData reads the socket whenever it is called.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/Point",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "Point_Get"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphRaycastHitPoint_Get : GlyphNoOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(Vector3), nameof(point_GetData), true, "point", false, false)]
        public GlyphDataPlug pointPlug;

        /// <summary>
        /// Throws GlyphInvalidDataException for an inactive socket. Otherwise it stores the hit in
        /// _refTarget and returns its point boxed as a Vector3.
        /// </summary>
        public System.Object point_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            return _refTarget.point;
        }

        public override string GetTooltip()
        {
            return @"point

The impact point in world space where the ray hit the collider.

";
        }
    }
}
