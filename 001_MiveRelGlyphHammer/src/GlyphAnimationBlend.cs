/*
 * Node that calls Animation.Blend with a clip name, target weight and fade length taken from its
 * sockets, then continues through the base GlyphOp execution. Each input is copied into a public
 * local_ field before the call, so an unconnected or inactive input reuses whatever that field
 * already holds.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string), typeof(float), typeof(float) })]
	[GlyphNode("Animation/Animation/Blend", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "Blend (animation, targetWeight, fadeLength)")]
	public class GlyphAnimationBlend : GlyphOp
	{


        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // The throw happens before any other socket is read, so a missing Animation leaves the
            // local_ fields untouched for this run.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            if (targetWeightSocket.isItemActive) { local_targetWeight = targetWeightSocket.GetData<System.Single>(); }
            if (fadeLengthSocket.isItemActive) { local_fadeLength = fadeLengthSocket.GetData<System.Single>(); }

            // All three values come from the local_ fields, not from the sockets directly; for
            // example, with only targetWeight active at 0.5, the name and fade length stay at
            // their stored values.
            _refTarget.Blend(local_animation, local_targetWeight, local_fadeLength);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"Void Animation.Blend(String animation, Float targetWeight, Float fadeLength)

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

		public float local_fadeLength;

		[GlyphDataSocket(typeof(float), true, "fadeLength", "local_fadeLength", false, true, false)]
		public GlyphDataSocket fadeLengthSocket;
}
}
