/*
 * Node that overwrites the distance of a RaycastHit and outputs the result. Execute requires the
 * RaycastHit socket, copies the struct into _refTarget and sets its distance from local_distance.
 * ResultGetData then hands out _refTarget. The upstream hit keeps its own distance because only
 * the copy is changed.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/Distance",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "Distance_Set"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit), typeof(float))]
    public class GlyphRaycastHitDistance : GlyphOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit), "ResultGetData", true, "RaycastHit")]
        public GlyphDataPlug result;

        public float local_distance;

        [GlyphDataSocket(typeof(float), true, "distance", nameof(local_distance), false, true, false)]
        public GlyphDataSocket distanceSocket = null;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // Without a RaycastHit there is nothing to modify, so an inactive socket throws
            // GlyphInvalidDataException.
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            if(distanceSocket.isItemActive)
            {
                local_distance = distanceSocket.GetData<float>();
            }

            // Applied unconditionally. With the distance socket inactive, local_distance (0 unless
            // set elsewhere) overwrites the hit's distance, so a hit at 3.5 comes out at 0.
            _refTarget.distance = local_distance;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"distance

The distance from the ray's origin to the impact point.

";
        }
    }
}
