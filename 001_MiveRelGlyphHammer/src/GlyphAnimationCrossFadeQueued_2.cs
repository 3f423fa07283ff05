/*
 * Two-argument CrossFadeQueued node that passes a clip name and fade length to
 * Animation.CrossFadeQueued, lets that overload supply queue and play mode, and stores the
 * returned AnimationState for its result plug before running the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string), typeof(float) })]
	[GlyphSupportsSocket(new Type[] { typeof(AnimationState) })]
	[GlyphNode("Animation/Animation/CrossFadeQueued", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeQueued (animation, fadeLength)")]
	public class GlyphAnimationCrossFadeQueued_2 : GlyphOp
	{

		// Returns the retValue from the last Execute, so readers must run after the node has
		// executed to see the current state.
		public object ResultGetData()
		{
			return retValue;
		}
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // The Animation input is required; a throw here leaves retValue unchanged from the
            // previous run.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            // With fadeLengthSocket inactive, local_fadeLength keeps its stored value, for example
            // 0 on a node where nothing has set it, and that value is passed on.
            if (fadeLengthSocket.isItemActive) { local_fadeLength = fadeLengthSocket.GetData<System.Single>(); }
            
            retValue = _refTarget.CrossFadeQueued(local_animation, local_fadeLength);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"AnimationState Animation.CrossFadeQueued(String animation, Float fadeLength)

Cross fades an animation after previous animations has finished playing.

animation
fadeLength
queue
mode
";
        }

        public Animation _refTarget;

		[GlyphDataSocket(typeof(Animation), true, "Animation", null, false, true, false, hasPriority = true)]
		public GlyphDataSocket _refTargetSocket;

		public string local_animation;

		[GlyphDataSocket(typeof(string), true, "animation", "local_animation", false, true, false)]
		public GlyphDataSocket animationSocket;

		public float local_fadeLength;

		[GlyphDataSocket(typeof(float), true, "fadeLength", "local_fadeLength", false, true, false)]
		public GlyphDataSocket fadeLengthSocket;

		public UnityEngine.AnimationState retValue;

		[GlyphDataPlug(typeof(UnityEngine.AnimationState), "ResultGetData", true, "AnimationState", false, false)]
		public GlyphDataPlug result;
}
}
