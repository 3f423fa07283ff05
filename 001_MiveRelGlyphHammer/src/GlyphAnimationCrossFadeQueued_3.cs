/*
 * One-argument CrossFadeQueued node: it passes only a clip name to Animation.CrossFadeQueued,
 * keeps the returned AnimationState in retValue for the result plug, and then runs the base
 * GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string) })]
	[GlyphSupportsSocket(new Type[] { typeof(AnimationState) })]
	[GlyphNode("Animation/Animation/CrossFadeQueued", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeQueued (animation)")]
	public class GlyphAnimationCrossFadeQueued_3 : GlyphOp
	{

		// Yields the state from the most recent Execute, not a fresh query of the Animation.
		public object ResultGetData()
		{
			return retValue;
		}
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // Throws before the call when no Animation is active, so retValue still holds the
            // previous state.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            // An inactive name socket reuses the stored local_animation from earlier runs.
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            
            // All other arguments take the overload's defaults; only the name varies between runs.
            retValue = _refTarget.CrossFadeQueued(local_animation);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"AnimationState Animation.CrossFadeQueued(String animation)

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

		public UnityEngine.AnimationState retValue;

		[GlyphDataPlug(typeof(UnityEngine.AnimationState), "ResultGetData", true, "AnimationState", false, false)]
		public GlyphDataPlug result;
}
}
