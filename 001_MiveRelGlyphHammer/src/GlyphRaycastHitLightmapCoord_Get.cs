/*
 * Data-only node that outputs the lightmapCoord of a RaycastHit as a Vector2. It has no Execute
 * override; lightmapCoord_GetData reads the socket on each call.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/LightmapCoord",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "LightmapCoord_Get"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit))]
    [GlyphSupportsSocket(typeof(Vector2))]
    public class GlyphRaycastHitLightmapCoord_Get : GlyphNoOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;

        [GlyphDataPlug(typeof(Vector2), nameof(lightmapCoord_GetData), true, "lightmapCoord", false, false)]
        public GlyphDataPlug lightmapCoordPlug;

        /// <summary>
        /// Throws GlyphInvalidDataException when the RaycastHit socket is inactive. Otherwise it
        /// stores the hit in _refTarget and returns the lightmap coordinate boxed.
        /// </summary>
        public System.Object lightmapCoord_GetData()
        {
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            return _refTarget.lightmapCoord;
        }

        public override string GetTooltip()
        {
            return @"lightmapCoord

The uv lightmap coordinate at the impact point.

";
        }
    }
}
