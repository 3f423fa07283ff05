/*
 * Node that overwrites the world-space impact point of a RaycastHit and outputs the changed hit.
 * Execute requires the RaycastHit socket, copies the struct into _refTarget and sets its point
 * from local_point. The RaycastHit plug returns that copy through ResultGetData, leaving the
 * upstream hit unchanged.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/Point",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "Point_Set"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit), typeof(Vector3))]
    public class GlyphRaycastHitPoint : GlyphOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit), "ResultGetData", true, "RaycastHit")]
        public GlyphDataPlug result;

        public Vector3 local_point;

        [GlyphDataSocket(typeof(Vector3), true, "point", nameof(local_point), false, true, false)]
        public GlyphDataSocket pointSocket = null;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // An inactive RaycastHit socket throws GlyphInvalidDataException, so no partial update
            // happens.
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            if(pointSocket.isItemActive)
            {
                local_point = pointSocket.GetData<Vector3>();
            }

            // Applied even when the point socket is inactive. In that case local_point
            // (Vector3.zero unless set elsewhere) becomes the hit's point.
            _refTarget.point = local_point;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"point

The impact point in world space where the ray hit the collider.

";
        }
    }
}
