/*
 * Node that calls Physics.SyncTransforms when executed, so pending Transform changes reach the
 * physics engine, and then continues through base.Execute. It has no data sockets or plugs.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphNode(
        "Physics/Physics/SyncTransforms",
        100, 100,0,8,0,20,0,false,false,false,true,null,
        functionSignature = "SyncTransforms ()"
    )]
    public class GlyphPhysicsSyncTransforms : GlyphOp
    {
        public override GlyphExecutionPlug[] Execute(System.Object addl = null)
        {
            Physics.SyncTransforms();

            return base.Execute(addl);
        }

        public override string GetTooltip()
        {
            return @"Void Physics.SyncTransforms()

Apply Transform changes to the physics engine.

";
        }
    }
}
