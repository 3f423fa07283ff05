/*
 * Node that replaces the barycentricCoordinate of a RaycastHit and outputs the changed hit.
 * Execute requires the RaycastHit socket, copies that struct into _refTarget and writes
 * local_barycentricCoordinate into the copy. The RaycastHit plug then returns _refTarget through
 * ResultGetData. Because RaycastHit is a struct, the hit held upstream is left unchanged.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/BarycentricCoordinate",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "BarycentricCoordinate_Set"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit), typeof(Vector3))]
    public class GlyphRaycastHitBarycentricCoordinate : GlyphOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit), "ResultGetData", true, "RaycastHit")]
        public GlyphDataPlug result;

        public Vector3 local_barycentricCoordinate;

        [GlyphDataSocket(typeof(Vector3), true, "barycentricCoordinate", nameof(local_barycentricCoordinate), false, true, false)]
        public GlyphDataSocket barycentricCoordinateSocket = null;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // An inactive RaycastHit socket throws GlyphInvalidDataException, which ends Execute
            // before any field is changed.
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            if(barycentricCoordinateSocket.isItemActive)
            {
                local_barycentricCoordinate = barycentricCoordinateSocket.GetData<Vector3>();
            }

            // Written even when the coordinate socket is inactive, so the stored vector
            // (Vector3.zero unless set elsewhere) replaces the hit's coordinate.
            _refTarget.barycentricCoordinate = local_barycentricCoordinate;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"barycentricCoordinate

The barycentric coordinate of the triangle we hit.

";
        }
    }
}
