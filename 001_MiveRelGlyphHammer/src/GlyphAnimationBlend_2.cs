/*
 * One-argument Blend node: it looks up an Animation and a clip name and calls Animation.Blend with
 * only the name, so weight and fade length come from that overload's defaults.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string) })]
	[GlyphNode("Animation/Animation/Blend", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Blend (animation)")]
	public class GlyphAnimationBlend_2 : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // Validation comes first so the Blend call never runs without a target Animation.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            // When the name socket is inactive the last stored local_animation is reused, which
            // may be null if nothing has set it.
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            

            _refTarget.Blend(local_animation);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"Void Animation.Blend(String animation)

Blends the animation named animation towards targetWeight over the next time seconds.

animation
targetWeight
fadeLength
";
        }

        public Animation _refTarget;

		[GlyphDataSocket(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_animation;

		[GlyphDataSocket(typeof(string), true, "animation", "local_animation", false, true, false)]
		public GlyphDataSocket animationSocket;
}
}
