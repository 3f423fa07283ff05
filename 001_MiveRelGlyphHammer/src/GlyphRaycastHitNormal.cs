/*
 * Node that replaces the surface normal of a RaycastHit and outputs the changed hit. Execute
 * requires the RaycastHit socket, copies it into _refTarget and writes local_normal into that
 * copy, which ResultGetData returns. As a struct, the upstream hit is not affected by the change.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/RaycastHit/Normal",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "Normal_Set"
    )]
    [GlyphSupportsPlug(typeof(RaycastHit), typeof(Vector3))]
    public class GlyphRaycastHitNormal : GlyphOp
    {
        public RaycastHit _refTarget;
        [GlyphDataSocket(typeof(RaycastHit), true, "RaycastHit", null, false, true, false, hasPriority = true)]
        public GlyphDataSocket _refTargetSocket = null;
        public object ResultGetData() { return _refTarget; }
        [GlyphDataPlug(typeof(RaycastHit), "ResultGetData", true, "RaycastHit")]
        public GlyphDataPlug result;

        public Vector3 local_normal;

        [GlyphDataSocket(typeof(Vector3), true, "normal", nameof(local_normal), false, true, false)]
        public GlyphDataSocket normalSocket = null;

        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            // Throws GlyphInvalidDataException before anything is written if no RaycastHit is
            // supplied.
            if(!_refTargetSocket.isItemActive)
            {
                throw new GlyphInvalidDataException(_refTargetSocket);
            }

            _refTarget = _refTargetSocket.GetData<RaycastHit>();

            if(normalSocket.isItemActive)
            {
                local_normal = normalSocket.GetData<Vector3>();
            }

            // Written even with the normal socket inactive, so local_normal (Vector3.zero unless
            // set elsewhere) replaces the normal. The vector is stored as given, without
            // normalizing.
            _refTarget.normal = local_normal;

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"normal

The normal of the surface the ray hit.

";
        }
    }
}
