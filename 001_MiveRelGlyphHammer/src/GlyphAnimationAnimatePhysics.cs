/*
 * Node that writes a boolean onto an Animation component's animatePhysics property when executed,
 * then hands control to the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(bool) })]
	[GlyphNode("Animation/Animation/AnimatePhysics", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "AnimatePhysics_Set")]
	public class GlyphAnimationAnimatePhysics : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // The Animation input is required: without an active item the node throws before
            // anything is read or written.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            // An inactive animatePhysics socket leaves local_animatePhysics as it was, so the last
            // stored value is applied again; for example, true from an earlier run stays true.
            if (animatePhysicsSocket.isItemActive) { local_animatePhysics = animatePhysicsSocket.GetData<System.Boolean>(); }
            
            _refTarget.animatePhysics = local_animatePhysics;

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"animatePhysics

When turned on, animations will be executed in the physics loop. This is only useful in conjunction with kinematic rigidbodies.

";
        }

        public Animation _refTarget;

		[GlyphDataSocket(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public bool local_animatePhysics;

		[GlyphDataSocket(typeof(bool), true, "animatePhysics", "local_animatePhysics", false, true, false)]
		public GlyphDataSocket animatePhysicsSocket;
}
}
