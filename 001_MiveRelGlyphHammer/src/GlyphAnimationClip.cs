/*
 * Node that assigns an AnimationClip to an Animation component's default clip property and then
 * continues through the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(AnimationClip) })]
	[GlyphNode("Animation/Animation/Clip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clip_Set")]
	public class GlyphAnimationClip : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // Throws when the Animation input is inactive, before the clip property is touched.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            // local_clip is filled only when the socket is active; otherwise its previous value,
            // possibly null, is assigned to the component.
            if (clipSocket.isItemActive) { local_clip = clipSocket.GetData<AnimationClip>(); }
            
            _refTarget.clip = local_clip;

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"clip

The default animation.

";
        }

        public Animation _refTarget;

		[GlyphDataSocket(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public AnimationClip local_clip;

		[GlyphDataSocket(typeof(AnimationClip), true, "clip", null, false, true, false)]
		public GlyphDataSocket clipSocket;
}
}
