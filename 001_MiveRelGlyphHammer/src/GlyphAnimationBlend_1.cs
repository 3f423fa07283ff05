/*
 * Two-argument variant of the Blend node: it passes a clip name and target weight to
 * Animation.Blend and leaves the fade length to that overload's own default. Control then
 * continues through the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string), typeof(float) })]
	[GlyphNode("Animation/Animation/Blend", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Blend (animation, targetWeight)")]
	public class GlyphAnimationBlend_1 : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // The Animation input is required; with no active item the node throws
            // GlyphInvalidDataException and Blend is not called.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            // An inactive targetWeight socket keeps the previous local_targetWeight, which is 0 if
            // nothing has ever set it, so the clip would then be blended toward zero weight.
            if (targetWeightSocket.isItemActive) { local_targetWeight = targetWeightSocket.GetData<System.Single>(); }
            

            _refTarget.Blend(local_animation, local_targetWeight);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"Void Animation.Blend(String animation, Float targetWeight)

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

		public float local_targetWeight;

		[GlyphDataSocket(typeof(float), true, "targetWeight", "local_targetWeight", false, true, false)]
		public GlyphDataSocket targetWeightSocket;
}
}
