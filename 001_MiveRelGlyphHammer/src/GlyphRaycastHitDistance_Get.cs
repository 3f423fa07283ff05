/*
 * Data-only node that outputs the distance stored in a RaycastHit. There is no Execute override;
 * the value is fetched whenever distance_GetData is called.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/Distance",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "Distance_Get"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit))]
    [GlyphSupportsSocket(typeof(float))]
    public class GlyphRaycastHitDistance_Get : GlyphNoOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(float), nameof(distance_GetData), true, "distance", false, false)]
        public GlyphDataPlug distancePlug;

        /// <summary>
        /// Throws GlyphInvalidDataException for an inactive socket. Otherwise it caches the hit in
        /// _refTarget and returns the distance boxed as a float.
        /// </summary>
        public System.Object distance_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            return _refTarget.distance;
        }

        public override string GetTooltip()
        {
            return @"distance

The distance from the ray's origin to the impact point.

";
        }
    }
}
