/*
 * Three-argument CrossFadeQueued node: name, fade length and queue mode are read from the sockets
 * and passed to Animation.CrossFadeQueued, leaving the play mode to that overload's default. The
 * returned AnimationState is saved in retValue for the result plug, and control then moves on
 * through the base GlyphOp execution.
 */
using System;
using UnityEngine;
using MiveRel.GlyphHammer;

namespace MiveRel.GlyphHammer
{
    [GlyphSupportsPlug(new Type[] { typeof(Animation), typeof(string), typeof(float), typeof(QueueMode) })]
	[GlyphSupportsSocket(new Type[] { typeof(AnimationState) })]
	[GlyphNode("Animation/Animation/CrossFadeQueued", 100, 100, 0, 8, 0, 20, 0, false, false, false, true, null, functionSignature = "CrossFadeQueued (animation, fadeLength, queue)")]
	public class GlyphAnimationCrossFadeQueued_1 : GlyphOp
	{

		// Hands out the state saved by the latest Execute; reading it before any execution yields
		// whatever retValue already holds, null unless set elsewhere.
		public object ResultGetData()
		{
			return retValue;
		}
        public override GlyphExecutionPlug[] Execute(object addl = null)
        {
    

            // A missing Animation throws here, before the sockets are read and before retValue is
            // replaced.
            if (!_refTargetSocket.isItemActive) { throw new GlyphInvalidDataException(_refTargetSocket); }
            _refTarget = _refTargetSocket.GetData<Animation>();
            if (animationSocket.isItemActive) { local_animation = animationSocket.GetData<System.String>(); }
            if (fadeLengthSocket.isItemActive) { local_fadeLength = fadeLengthSocket.GetData<System.Single>(); }
            // Each optional input is copied only when its socket is active, so an inactive queue
            // socket keeps the earlier local_queue, the QueueMode member with value 0 if never
            // set.
            if (queueSocket.isItemActive) { local_queue = queueSocket.GetData<UnityEngine.QueueMode>(); }
            
            retValue = _refTarget.CrossFadeQueued(local_animation, local_fadeLength, local_queue);

            
            return base.Execute(addl);;
        }

        public override string GetTooltip()
        {
            return @"AnimationState Animation.CrossFadeQueued(String animation, Float fadeLength, QueueMode queue)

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

		public UnityEngine.QueueMode local_queue;

		[GlyphDataSocket(typeof(UnityEngine.QueueMode), true, "queue", "local_queue", false, true, false)]
		public GlyphDataSocket queueSocket;

		public UnityEngine.AnimationState retValue;

		[GlyphDataPlug(typeof(UnityEngine.AnimationState), "ResultGetData", true, "AnimationState", false, false)]
		public GlyphDataPlug result;
}
}
