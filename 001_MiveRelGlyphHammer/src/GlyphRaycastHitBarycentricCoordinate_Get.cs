/*
 * Data-only node that outputs the barycentricCoordinate of a RaycastHit and defines no Execute of
 * its own. The plug names barycentricCoordinate_GetData, which reads the RaycastHit socket each
 * time it is called.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/BarycentricCoordinate",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "BarycentricCoordinate_Get"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit))]
    [GlyphSupportsSocket(typeof(Vector3))]
    public class GlyphRaycastHitBarycentricCoordinate_Get : GlyphNoOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(Vector3), nameof(barycentricCoordinate_GetData), true, "barycentricCoordinate", false, false)]
        public GlyphDataPlug barycentricCoordinatePlug;

        /// <summary>
        /// Throws GlyphInvalidDataException when the RaycastHit socket is inactive. Otherwise it
        /// stores the hit in _refTarget as a side effect and returns its coordinate boxed as a
        /// Vector3.
        /// </summary>
        public System.Object barycentricCoordinate_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            return _refTarget.barycentricCoordinate;
        }

        public override string GetTooltip()
        {
            return @"barycentricCoordinate

The barycentric coordinate of the triangle we hit.

";
        }
    }
}
