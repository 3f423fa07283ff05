/*
 * Data-only node that outputs the normal stored in a RaycastHit. It has no Execute override;
 * normal_GetData pulls the hit on each call.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/Normal",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "Normal_Get"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphRaycastHitNormal_Get : GlyphNoOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(Vector3), nameof(normal_GetData), true, "normal", false, false)]
        public GlyphDataPlug normalPlug;

        /// <summary>
        /// Throws GlyphInvalidDataException when the socket is inactive. Otherwise it caches the
        /// hit in _refTarget and returns its normal boxed.
        /// </summary>
        public System.Object normal_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            return _refTarget.normal;
        }

        public override string GetTooltip()
        {
            return @"normal

The normal of the surface the ray hit.

";
        }
    }
}
