/*
 * Data-only node with no execution step: clip_GetData, named in the clip plug's attribute, fetches
 * the Animation from the input socket and returns that component's current default clip.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation) })]
	[GlyphSupportsSocket(new Type[] { typeof(AnimationClip) })]
	[GlyphNode("Animation/Animation/Clip", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Clip_Get")]
	public class GlyphAnimationClip_Get : GlyphNoOp
	{

		public object clip_GetData()
		{
    

            // Each call re-checks the input and throws if no Animation is active, and the clip is
            // read from the component at that moment rather than kept from an earlier call.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
             return _refTarget.clip;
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

		[GlyphDataPlug(typeof(AnimationClip), "clip_GetData", true, "clip", false, false)]
		public GlyphDataPlug clipPlug;
}
}
